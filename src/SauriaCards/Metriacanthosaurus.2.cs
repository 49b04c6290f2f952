/*
 * Defines the Metriacanthosaurus card. Init sets up text, texture names, numbers, two sigils and
 * the Reptile tribe, then builds a CardInfo with SigilSetupUtility.SimpleCardPrep using the same
 * argument layout as Hadrosaurus. The card is tagged 'Sauria_TheropodPool' = 'true', shared with
 * Irritator, and then added to the card manager under the 'Sauria' prefix.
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
using System.Linq;
using System.Runtime.CompilerServices;
using UnityEngine;
using static DiskCardGame.CardAppearanceBehaviour;
namespace SauriaCards
{
    internal static class Metriacanthosaurus
    {
        public static void Init()
        {
            string modelPrefix = "Metria";
            string cardName = "Metriacanthosaurus";
            string cardDescription = "This Metriacanthosaurus mercilessly tears into its prey, unwilling to let any meal get away from its jaws.";
            string portraitPath = "Sauria_MetriaP.png";
            string emissionName = "Sauria_Metria_emission.png";
            string artworkName = "Sauria_Metria.png";
            int Cost = 0;
            int Health = 6;
            int Attack = 2;
            // Neutral 3 is passed on its own, in the slot where most cards put Attack + Neutral.
            int Neutral = 3;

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
            // Cruelty and Pursuer are unqualified and resolve through the using directives;
            // Inostrancevia names Pursuer as SauriaSigils.Pursuer.
            List<Ability> Abilities = new List<Ability>()
            {
                Cruelty.ability,
                Pursuer.ability
            };
            List<SpecialTriggeredAbility> SpecialAbilities = null;
            List<Tribe> cardTribes = new List<Tribe>() { Tribe.Reptile };
            List<Trait> cardTraits = null;

            string decalPath = null;
            string tailParams = null;
            string mergeablePrefab = null;
            int evolveTurns = 1;
            string extraParams = null;

            // Attack (2) goes in the third slot, Neutral (3) in the fourth, Cost (0) in the
            // seventh, Health (6) in the eighth and a literal 0 in the ninth. Most other cards
            // pass Cost, Attack + Neutral, bloodCost, Health and boneCost in those slots.
            CardInfo card = SigilSetupUtility.SimpleCardPrep(modelPrefix, cardName, Attack, Neutral, MetaCategories, cardDescription,
                Cost, Health, 0, Abilities, SauriaCardsMain.Tools.LoadTexture(artworkName),
                SauriaCardsMain.Tools.LoadTexture(emissionName), SauriaCardsMain.Tools.LoadTexture(portraitPath), appearanceBehaviour, cardTribes, cardTraits, decalPath, tailParams, mergeablePrefab,
                evolveTurns, extraParams, SpecialAbilities, SpecialStatIcon.None);
            // This is the same key and 'true' value as Irritator, and it is set before Add so the
            // card is registered tagged.
            card.SetExtendedProperty("Sauria_TheropodPool", "true");
            CardManager.Add("Sauria", card);
        }
    }
}
