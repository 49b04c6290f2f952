/*
 * Defines the Euoplocephalus card. Init sets up text, texture names, stats, two sigils and the
 * Reptile tribe as locals, then passes them by position to SigilSetupUtility.SimpleCard. Unlike
 * most cards here, the raw Attack and Health go into the call with nothing added.
 */
using AllTheSigils;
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
using UnityEngine;
using static DiskCardGame.CardAppearanceBehaviour;

namespace SauriaCards
{
    internal static class Euoplocephalus
    {
        public static void Init()
        {
            string modelPrefix = "Euoplo";
            string cardName = "Euoplocephalus";
            // The joined pieces carry no final period, so the text ends at 'predators'.
            string cardDescription = "The thick hide of this" +
                " Euoplocephalus and the equally hefty club at the end of its tail protect it from most predators";
            string portraitPath = "Sauria_EuoploP.png";
            string emissionName = "Sauria_Euoplo_emission.png";
            string artworkName = "Sauria_Euoplo.png";
            int Cost = 2;
            int Health = 6;
            int Attack = 3;
            // Attack 3 and Health 6 reach the call exactly as written; Neutral is not part of
            // either argument.
            int Neutral = 0;

            // bloodCost is 0 while Cost is 2; Cost fills the third slot of the call and bloodCost
            // the seventh.
            int bloodCost = 0;
            int boneCost = 0;
            int energyCost = 0;
            int gemsCost = 0;

            List<Appearance> appearanceBehaviour = null;
            List<CardMetaCategory> MetaCategories = new List<CardMetaCategory>() 
            {
                CardMetaCategory.ChoiceNode,
                CardMetaCategory.TraderOffer
            };
            // ThickShell comes in unqualified through the using directives, while Paralytic is
            // written with its NevernamedsSigils namespace.
            List<Ability> Abilities = new List<Ability>()
            {
                void_ThickShell.ability,
                NevernamedsSigils.Paralytic.ability,
            };
            List<SpecialTriggeredAbility> SpecialAbilities = null;
            List<Tribe> cardTribes = new List<Tribe>() { Tribe.Reptile };
            List<Trait> cardTraits = null;

            string decalPath = null;
            string tailParams = null;
            string mergeablePrefab = null;
            int evolveTurns = 1;
            string extraParams = null;

            SigilSetupUtility.SimpleCard(modelPrefix, cardName, Cost, Attack, MetaCategories, cardDescription,
                bloodCost, Health, boneCost, Abilities, SauriaCardsMain.Tools.LoadTexture(artworkName),
                SauriaCardsMain.Tools.LoadTexture(emissionName), SauriaCardsMain.Tools.LoadTexture(portraitPath), appearanceBehaviour, cardTribes, cardTraits, decalPath, tailParams, mergeablePrefab,
                evolveTurns, extraParams, SpecialAbilities, SpecialStatIcon.None);
        }
    }
}
