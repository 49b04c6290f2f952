/*
 * Defines the Hadrosaurus card. Init fills locals with text, texture names, numbers, two
 * SauriaSigils abilities and the Reptile tribe, then builds a CardInfo with
 * SigilSetupUtility.SimpleCardPrep. The card gets a 'Sauria_HadroPool' extended property of 'true'
 * and is then added to the card manager under the 'Sauria' prefix. The numeric locals reach the
 * call in a different order from most cards here.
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
using System.Runtime.CompilerServices;
using UnityEngine;
using static DiskCardGame.CardAppearanceBehaviour;
namespace SauriaCards
{
    internal static class Hadrosaurus
    {
        public static void Init()
        {
            string modelPrefix = "Hadro";
            string cardName = "Hadrosaurus";
            string cardDescription = "The vengeful Hadrosaurus. It makes quick work of those who harm members of its herd.";
            string portraitPath = "Sauria_HadroP.png";
            string emissionName = "Sauria_Hadro_emission.png";
            string artworkName = "Sauria_Hadro.png";
            int Cost = 0;
            int Health = 7;
            int Attack = 2;
            // Neutral is 4 and is passed on by itself rather than being added to a stat.
            int Neutral = 4;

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
            List<Ability> Abilities = new List<Ability>()
            {
                SauriaSigils.Protective.ability,
                SauriaSigils.AvengingStrike.ability
            };
            List<SpecialTriggeredAbility> SpecialAbilities = null;
            List<Tribe> cardTribes = new List<Tribe>() { Tribe.Reptile };
            List<Trait> cardTraits = null;

            string decalPath = null;
            string tailParams = null;
            string mergeablePrefab = null;
            int evolveTurns = 1;
            string extraParams = null;

            // Compared with most cards here, the slots shift. Attack (2) sits where they put Cost,
            // Neutral (4) where they put Attack + Neutral, Cost (0) where they put bloodCost, and
            // Health (7) in the Health slot. A literal 0 stands where boneCost goes.
            // Metriacanthosaurus uses the same layout.
            CardInfo card = SigilSetupUtility.SimpleCardPrep(modelPrefix, cardName, Attack, Neutral, MetaCategories, cardDescription,
                Cost, Health, 0, Abilities, SauriaCardsMain.Tools.LoadTexture(artworkName),
                SauriaCardsMain.Tools.LoadTexture(emissionName), SauriaCardsMain.Tools.LoadTexture(portraitPath), appearanceBehaviour, cardTribes, cardTraits, decalPath, tailParams, mergeablePrefab,
                evolveTurns, extraParams, SpecialAbilities, SpecialStatIcon.None);
            // The flag is set before CardManager.Add, so the card is registered carrying it; the
            // value is the string 'true'.
            card.SetExtendedProperty("Sauria_HadroPool", "true");
            CardManager.Add("Sauria", card);
        }
    }
}
