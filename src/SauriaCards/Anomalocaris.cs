/*
 * Defines the Anomalocaris card. Init fills one local per card field and passes them all to
 * SigilSetupUtility.SimpleCard in a single call, and the result is discarded. Unlike the cards
 * built with SimpleCardPrep and ACard, nothing is added to this card between building and that
 * call, so no extended property or deck limit is set.
 */
using DiskCardGame;
using SauriaCardsMain;
using SauriaSigils;
using System.Collections.Generic;
using UnityEngine;

namespace SauriaCards {
    internal static class Anomalocaris {
        /// <summary>
        /// Every local is passed to SimpleCard by position. The call takes tailName before
        /// evolveName, which is the reverse of the order they are declared here, so keep the order
        /// when editing either.
        /// </summary>
        public static void Init() {
            string id = "Anomalo";
            string nm = "Anomalocaris";
            int attack = 1;
            int health = 2;
            string desc = "The ancient Anomalocaris, one of the first apex predators to live in this world. It does its best against modern beasts.";
            int bloodCost = 0;
            // The full price is 4 bones. Blood and energy are set to 0 rather than left out,
            // because SimpleCard takes every cost at a fixed position.
            int bonesCost = 4;
            int energyCost = 0;
            int evolveTurns = 1;
            Texture2D art = Tools.LoadTexture("Sauria_Anomalo.png");
            Texture2D emi = Tools.LoadTexture("Sauria_Anomalo_emission.png");
            Texture2D pix = Tools.LoadTexture("Sauria_AnomaloP.png");
            List<CardMetaCategory> meta = new() { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer, };
            List<Ability> abls = new() { NevernamedsSigils.Phantasmic.ability, Ability.Submerge, };
            List<SpecialTriggeredAbility> spAbls = null;
            // The tribe comes from the BundleOfTotems plugin instead of the game's Tribe enum.
            // This line reads whatever value AquaticTribe holds at the moment Init runs.
            List<Tribe> tribe = new() { BundleOfTotems.Plugin.AquaticTribe, };
            List<Trait> traits = null;
            string evolveName = null;
            string tailName = null;
            string iceCubeName = null;
            List<CardAppearanceBehaviour.Appearance> appearanceBehaviour = null;
            string defaultEvolutionName = null;
            SpecialStatIcon sti = SpecialStatIcon.None;
            // Make the card
            _ = SigilSetupUtility.SimpleCard(id, nm, attack, health, meta, desc, bloodCost, bonesCost, energyCost, abls, art, emi, pix, appearanceBehaviour, tribe, traits, tailName, evolveName, defaultEvolutionName, evolveTurns, iceCubeName, spAbls, sti);
        }
    }
}
