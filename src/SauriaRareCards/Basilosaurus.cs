/*
 * Defines the rare card Basilosaurus, which costs 9 bones and no blood, by passing its locals to
 * SigilSetupUtility.SimpleCard. It carries three regular abilities and the special ability
 * SauriaCardsSpec.Basilo. Its only tribe is the BundleOfTotems aquatic tribe.
 */
using BundleOfTotems;
using DiskCardGame;
using SauriaCardsMain;
using SauriaSigils;
using System.Collections.Generic;
using UnityEngine;

namespace SauriaRareCards {
    internal static class Basilosaurus {
        public static void Init() {
            string id = "Basilo";
            string nm = "Basilosaurus";
            int attack = 3;
            int health = 7;
            string desc = "Basilosaurus, the King Lizard. While not even remotely related to reptiles, it certainly earns the title of royalty.";
            int bloodCost = 0;
            int bonesCost = 9;
            int energyCost = 0;
            int evolveTurns = 1;
            Texture2D art = Tools.LoadTexture("Sauria_Basilo.png");
            Texture2D emi = Tools.LoadTexture("Sauria_Basilo_emission.png");
            Texture2D pix = Tools.LoadTexture("Sauria_BasiloP.png");
            List<CardMetaCategory> meta = new() { CardMetaCategory.Rare, };
            // ShoalStrike has no class prefix, unlike the two entries before it, so it resolves
            // through the using directives. Diver is the same ability that Austroraptor and
            // Baryonyx use.
            List<Ability> abls = new() { AllTheSigils.void_Schooling.ability, NevernamedsSigils.Diver.ability, ShoalStrike.ability };
            List<SpecialTriggeredAbility> spAbls = new() { SauriaCardsSpec.Basilo.ability, };
            // The aquatic tribe value is read from the BundleOfTotems plugin at the moment Init
            // runs.
            List<Tribe> tribe = new() { BundleOfTotems.Plugin.AquaticTribe, };
            List<Trait> traits = null;
            string evolveName = null;
            string tailName = null;
            string iceCubeName = null;
            List<CardAppearanceBehaviour.Appearance> appearanceBehaviour = new() { CardAppearanceBehaviour.Appearance.RareCardBackground, };
            string defaultEvolutionName = null;
            SpecialStatIcon sti = SpecialStatIcon.None;
            // Make the card
            _ = SigilSetupUtility.SimpleCard(id, nm, attack, health, meta, desc, bloodCost, bonesCost, energyCost, abls, art, emi, pix, appearanceBehaviour, tribe, traits, tailName, evolveName, defaultEvolutionName, evolveTurns, iceCubeName, spAbls, sti);
        }
    }
}
