/*
 * Defines the Inostrancevia card. Init lays out its text, texture names, stats and two
 * SauriaSigils abilities as locals and passes them by position to
 * SigilSetupUtility.SimpleCardPrep. The returned CardInfo is tagged 'Sauria_PermianBeast' = 'true'
 * and then added to the card manager under the 'Sauria' prefix.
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
    internal static class Inostrancevia
    {
        public static void Init()
        {
            string modelPrefix = "Inos";
            string cardName = "Inostrancevia";
            string cardDescription = "Inostrancevia, a surprisingly agile apex predator of its age. The grievous injuries left by the beast's fangs are far less suprising.";
            string portraitPath = "Sauria_InosP.png";
            string emissionName = "Sauria_Inos_emission.png";
            string artworkName = "Sauria_Inos.png";
            // Cost 3 and bloodCost 2 are separate values that go into the third and seventh slots
            // of the call. Since Neutral is 0, Attack 3 and Health 3 fill the fourth and eighth
            // slots.
            int Cost = 3;
            int Health = 3;
            int Attack = 3;
            int Neutral = 0;

            int bloodCost = 2;
            int boneCost = 0;
            int energyCost = 0;
            int gemsCost = 0;

            List<Appearance> appearanceBehaviour = null;
            List<CardMetaCategory> MetaCategories = new List<CardMetaCategory>() 
            {
                CardMetaCategory.ChoiceNode,
                CardMetaCategory.TraderOffer
            };
            // Both abilities are qualified with SauriaSigils. Pursuer is the same one
            // Metriacanthosaurus lists unqualified.
            List<Ability> Abilities = new List<Ability>()
            {
                SauriaSigils.Wounding.ability,
                SauriaSigils.Pursuer.ability,
            };
            List<SpecialTriggeredAbility> SpecialAbilities = null;
            // Unlike every other card in these files, no tribe list is built, so null goes into
            // the tribe slot.
            List<Tribe> cardTribes = null;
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
            // The tag is set before Add, so the card is registered with the flag present; the
            // value is the string 'true'.
            card.SetExtendedProperty("Sauria_PermianBeast", "true");
            CardManager.Add("Sauria", card);
        }
    }
}
