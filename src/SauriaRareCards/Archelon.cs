using DiskCardGame;
using SauriaCardsMain;
using SauriaSigils;
using System.Collections.Generic;
using UnityEngine;

namespace SauriaRareCards {
    internal static class Archelon {
        /// <summary>
        /// This is a rare card. It pairs the Rare category with the RareCardBackground appearance
        /// and does not appear in the common choice or trader pools.
        /// </summary>
        public static void Init() {
            string id = "Arch";
            string nm = "Archelon";
            int ati = 1;
            int hlt = 4;
            string desc = "The wise Archelon. It fortifies its allies upon entering the battle.";
            int bsg = 2;
            int scg = 0;
            int bst = 0;
            int rar = 1;
            Texture2D art = Tools.LoadTexture("Sauria_Arch.png");
            Texture2D emi = Tools.LoadTexture("Sauria_Arch_emission.png");
            Texture2D pix = Tools.LoadTexture("Sauria_ArchP.png");
            List<CardMetaCategory> meta = new() { CardMetaCategory.Rare };
            List<Ability> abls = new() { NevernamedsSigils.Omniguardian.ability, AllTheSigils.void_ThickShell.ability, };
            // This special ability is used only by this card among the cards here.
            List<SpecialTriggeredAbility> spAbls = new() { SauriaCardsSpec.Arch.ability };
            // The card counts as Reptile and also as the aquatic tribe from BundleOfTotems.
            List<Tribe> tribe = new() { Tribe.Reptile, BundleOfTotems.Plugin.AquaticTribe, };
            List<Trait> traits = null;
            string altPortrait = null;
            string altFullPortrait = null;
            string staticPortrait = null;
            List<CardAppearanceBehaviour.Appearance> appearanceBehaviour = new() { CardAppearanceBehaviour.Appearance.RareCardBackground, };
            string evoTo = null;
            SpecialStatIcon sti = SpecialStatIcon.None;
            // Make the card
            _ = SigilSetupUtility.SimpleCard(id, nm, ati, hlt, meta, desc, bsg, scg, bst, abls, art, emi, pix, appearanceBehaviour, tribe, traits, altFullPortrait, altPortrait, evoTo, rar, staticPortrait, spAbls, sti);
        }
    }
}
