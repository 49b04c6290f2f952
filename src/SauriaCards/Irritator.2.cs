/*
 * Defines the Irritator card. Init lays out its text, texture names, stats, two sigils and the
 * Reptile tribe as locals, then builds a CardInfo through SigilSetupUtility.SimpleCardPrep. That
 * card is tagged 'Sauria_TheropodPool' = 'true' before being added to the card manager under the
 * 'Sauria' prefix. Metriacanthosaurus sets the same key, so both cards carry it.
 */
using BepInEx;
using BepInEx.Logging;
using DiskCardGame;
using HarmonyLib;
using InscryptionAPI.Card;
using InscryptionAPI.Guid;
using InscryptionAPI.Helpers;
using InscryptionAPI.TalkingCards;
using NevernamedsSigils;
using SauriaSigils;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using UnityEngine;
using static DiskCardGame.CardAppearanceBehaviour;
namespace SauriaCards
{
    internal static class Irritator
    {
        public static void Init()
        {
            string modelPrefix = "Irrit";
            string cardName = "Irritator";
            string cardDescription = "The patient Irritator. Though it primarily feeds on fish, its claws are perfectly suited for tearing into other beasts.";
            string portraitPath = "Sauria_IrritP.png";
            string emissionName = "Sauria_Irrit_emission.png";
            string artworkName = "Sauria_Irrit.png";
            int Cost = 1;
            int Health = 3;
            int Attack = 3;
            // With Neutral at 0, the call gets Attack 3 and Health 3 unchanged, with Cost 1 and
            // bloodCost 1 in the third and seventh slots.
            int Neutral = 0;

            int bloodCost = 1;
            int boneCost = 0;
            int energyCost = 0;
            int gemsCost = 0;

            List<Appearance> appearanceBehaviour = null;
            List<CardMetaCategory> MetaCategories = new List<CardMetaCategory>() 
            {
                CardMetaCategory.ChoiceNode,
                CardMetaCategory.TraderOffer
            };
            // FisherStrike is written with its SauriaCardsSpec namespace because this file has no
            // using directive for it. Diver comes from NevernamedsSigils.
            List<Ability> Abilities = new List<Ability>()
            {
                SauriaCardsSpec.FisherStrike.ability,
                NevernamedsSigils.Diver.ability,
            };
            List<SpecialTriggeredAbility> SpecialAbilities = null;
            List<Tribe> cardTribes = new List<Tribe>() { Tribe.Reptile };
            List<Trait> cardTraits = null;

            string decalPath = null;
            string tailParams = null;
            string mergeablePrefab = null;
            int evolveTurns = 1;
            string extraParams = null;

            CardInfo card = SigilSetupUtility.SimpleCardPrep(modelPrefix, cardName, Cost, Attack+Neutral, MetaCategories, cardDescription,
                bloodCost, Health+Neutral, boneCost, Abilities, SauriaCardsMain.Tools.LoadTexture(artworkName),
                SauriaCardsMain.Tools.LoadTexture(emissionName), SauriaCardsMain.Tools.LoadTexture(portraitPath), appearanceBehaviour, cardTribes, cardTraits, decalPath, tailParams, mergeablePrefab,
                evolveTurns, extraParams, SpecialAbilities, SpecialStatIcon.None);
            // The tag is set before Add, so the card enters the card manager already tagged.
            card.SetExtendedProperty("Sauria_TheropodPool", "true");
            CardManager.Add("Sauria", card);
        }
    }
}
