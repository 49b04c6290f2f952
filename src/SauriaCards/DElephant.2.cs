/*
 * Defines the Sicilian Dwarf Elephant card. Init collects its text, texture names, stats, a single
 * Draw sigil and the Hooved tribe into locals. It passes them positionally to
 * SigilSetupUtility.SimpleCard. No CardInfo is kept here, no extended property is set, and the
 * card manager is not called directly.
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
    internal static class DElephant
    {
        public static void Init()
        {
            string modelPrefix = "DEle";
            string cardName = "Sicilian Dwarf Elephant";
            string cardDescription = "Sicilian Dwarf Elephant, a severely undersized counterpart of one of the biggest animals to roam the land today. Such is life on small island.";
            string portraitPath = "Sauria_DEleP.png";
            string emissionName = "Sauria_DEle_emission.png";
            string artworkName = "Sauria_DEle.png";
            // Cost is 0 here while bloodCost is 1; the two travel in separate slots of the call,
            // third and seventh.
            int Cost = 0;
            int Health = 0;
            int Attack = 0;
            // Attack and Neutral are added for the fourth argument (0 + 1 = 1). Health goes in
            // alone, so the eighth argument is 0 rather than 1.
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
            // Draw, from NevernamedsSigils, is the only ability; no special abilities are
            // attached.
            List<Ability> Abilities = new List<Ability>()
            {
                NevernamedsSigils.Draw.ability
            };
            List<SpecialTriggeredAbility> SpecialAbilities = null;
            // This is the only card in these files placed in the Hooved tribe.
            List<Tribe> cardTribes = new List<Tribe>() { Tribe.Hooved };
            List<Trait> cardTraits = null;

            string decalPath = null;
            string tailParams = null;
            string mergeablePrefab = null;
            int evolveTurns = 1;
            string extraParams = null;

            SigilSetupUtility.SimpleCard(modelPrefix, cardName, Cost, Attack + Neutral, MetaCategories, cardDescription,
                bloodCost, Health, boneCost, Abilities, SauriaCardsMain.Tools.LoadTexture(artworkName),
                SauriaCardsMain.Tools.LoadTexture(emissionName), SauriaCardsMain.Tools.LoadTexture(portraitPath), appearanceBehaviour, cardTribes, cardTraits, decalPath, tailParams, mergeablePrefab,
                evolveTurns, extraParams, SpecialAbilities, SpecialStatIcon.None);
        }
    }
}
