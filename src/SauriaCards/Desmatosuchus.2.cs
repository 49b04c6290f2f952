/*
 * Defines the Desmatosuchus card. Init gathers its flavour text, texture names, stats, two sigils
 * and the Reptile tribe into locals, then makes one positional call to
 * SigilSetupUtility.SimpleCard with them. Unlike the SimpleCardPrep cards, it sets no extended
 * property and makes no CardManager.Add call of its own.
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
    internal static class Desmatosuchus
    {
        public static void Init()
        {
            string modelPrefix = "Desmato";
            string cardName = "Desmatosuchus";
            // The two pieces are joined with no final period, so the stored text ends at 'hide'.
            string cardDescription = "Though not blessed with sharp teeth or claws," +
                " Desmatosuchus tries to make up for it with its thick hide";
            string portraitPath = "Sauria_DesmatoP.png";
            string emissionName = "Sauria_Desmato_emission.png";
            string artworkName = "Sauria_Desmato.png";
            int Cost = 1;
            int Health = 2;
            int Attack = 2;
            // A Neutral of 1 lifts both stats, so the call gets Attack 2 + 1 = 3 and Health 2 + 1
            // = 3, alongside Cost 1 and bloodCost 1.
            int Neutral = 1;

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
            // void_ThickShell is named without a namespace and resolves through the using
            // directives; Ankylodocus spells it AllTheSigils.void_ThickShell. Sharp is one of the
            // game's own abilities.
            List<Ability> Abilities = new List<Ability>()
            {
                void_ThickShell.ability,
                Ability.Sharp
            };
            List<SpecialTriggeredAbility> SpecialAbilities = null;
            List<Tribe> cardTribes = new List<Tribe>() { Tribe.Reptile };
            List<Trait> cardTraits = null;

            string decalPath = null;
            string tailParams = null;
            string mergeablePrefab = null;
            int evolveTurns = 1;
            string extraParams = null;

            SigilSetupUtility.SimpleCard(modelPrefix, cardName, Cost, Attack+Neutral, MetaCategories, cardDescription,
                bloodCost, Health+Neutral, boneCost, Abilities, SauriaCardsMain.Tools.LoadTexture(artworkName),
                SauriaCardsMain.Tools.LoadTexture(emissionName), SauriaCardsMain.Tools.LoadTexture(portraitPath), appearanceBehaviour, cardTribes, cardTraits, decalPath, tailParams, mergeablePrefab,
                evolveTurns, extraParams, SpecialAbilities, SpecialStatIcon.None);

        }
    }
}
