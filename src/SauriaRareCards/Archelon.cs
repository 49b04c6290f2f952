/*
 * Defines the rare card Archelon by passing its locals to SigilSetupUtility.SimpleCard once. It
 * combines two regular abilities with the special ability SauriaCardsSpec.Arch. It is the only
 * card here whose tribe list mixes the game's Reptile tribe with the BundleOfTotems aquatic tribe.
 */
using DiskCardGame;
using SauriaCardsMain;
using SauriaSigils;
using System.Collections.Generic;
using UnityEngine;

namespace SauriaRareCards {
    internal static class Archelon {
        public static void Init() {
            string id = "Arch";
            string nm = "Archelon";
            int attack = 1;
            int health = 4;
            string desc = "The wise Archelon. It fortifies its allies upon entering the battle.";
            int bloodCost = 2;
            int bonesCost = 0;
            int energyCost = 0;
            int evolveTurns = 1;
            Texture2D art = Tools.LoadTexture("Sauria_Arch.png");
            Texture2D emi = Tools.LoadTexture("Sauria_Arch_emission.png");
            Texture2D pix = Tools.LoadTexture("Sauria_ArchP.png");
            List<CardMetaCategory> meta = new() { CardMetaCategory.Rare };
            // void_ThickShell is also used by Ankylosaurus and Arthropleura.
            List<Ability> abls = new() { NevernamedsSigils.Omniguardian.ability, AllTheSigils.void_ThickShell.ability, };
            List<SpecialTriggeredAbility> spAbls = new() { SauriaCardsSpec.Arch.ability };
            List<Tribe> tribe = new() { Tribe.Reptile, BundleOfTotems.Plugin.AquaticTribe, };
            List<Trait> traits = null;
            string evolveName = null;
            string tailName = null;
            string iceCubeName = null;
            // Like the other rare cards, this one sets both the Rare category above and this
            // background. Both lists are passed to SimpleCard by position.
            List<CardAppearanceBehaviour.Appearance> appearanceBehaviour = new() { CardAppearanceBehaviour.Appearance.RareCardBackground, };
            string defaultEvolutionName = null;
            SpecialStatIcon sti = SpecialStatIcon.None;
            // Make the card
            _ = SigilSetupUtility.SimpleCard(id, nm, attack, health, meta, desc, bloodCost, bonesCost, energyCost, abls, art, emi, pix, appearanceBehaviour, tribe, traits, tailName, evolveName, defaultEvolutionName, evolveTurns, iceCubeName, spAbls, sti);
        }
    }
}
