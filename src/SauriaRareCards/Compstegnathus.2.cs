/*
 * Defines the rare Compstegnathus card. Init gathers text, texture names, stats, two SauriaSigils
 * abilities, one special triggered ability and the Reptile tribe into locals. It passes them by
 * position to SigilSetupUtility.SimpleCard. Like Ankylodocus, it marks rarity with the
 * RareCardBackground appearance and leaves the meta category list null.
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
using SauriaCards;
using SauriaCardsSpec;
using SauriaSigils;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using UnityEngine;
using static DiskCardGame.CardAppearanceBehaviour;
namespace SauriaRareCards
{ 
    internal static class Compstegnathus
    {
        public static void Init()
        {
            string modelPrefix = "Compsteg";
            string cardName = "Compstegnathus";
            string cardDescription = "Compstegnathus, a deformed beast bred for nefarious deeds. I do not enjoy looking at it.";
            string portraitPath = "Sauria_CompstegP.png";
            string emissionName = "Sauria_Compsteg_emission.png";
            string artworkName = "Sauria_Compsteg.png";
            int Cost = 1;
            int Health = 0;
            int Attack = 3;
            // With Neutral at 0, the call gets Attack 3 and Health 0 alongside Cost 1 and
            // bloodCost 1.
            int Neutral = 0;

            int bloodCost = 1;
            int boneCost = 0;
            int energyCost = 0;
            int gemsCost = 0;

            List<Appearance> appearanceBehaviour = new List<Appearance>() { Appearance.RareCardBackground };
            List<CardMetaCategory> MetaCategories = null;
            // Both sigils come from SauriaSigils. Wounding is the same one Inostrancevia uses.
            List<Ability> Abilities = new List<Ability>()
            {
                SauriaSigils.StickyTongue.ability,
                SauriaSigils.Wounding.ability
            };
            // Comp goes in as a special triggered ability. It is passed in the SpecialAbilities
            // slot, separate from the sigil list.
            List<SpecialTriggeredAbility> SpecialAbilities = new List<SpecialTriggeredAbility>()
            {
                Comp.ability
            };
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
