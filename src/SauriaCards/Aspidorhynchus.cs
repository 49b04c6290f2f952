using BundleOfTotems;
using DiskCardGame;
using SauriaCardsMain;
using SauriaSigils;
using System.Collections.Generic;
using UnityEngine;

namespace SauriaCards {
    internal static class Aspidorhynchus {
        /// <summary>
        /// Values go to SimpleCard by position, with altFullPortrait ahead of altPortrait. Nulls
        /// stand for unused features.
        /// </summary>
        public static void Init() {
            string id = "Asp";
            string nm = "Aspidorhynchus";
            int ati = 1;
            int hlt = 1;
            string desc = "There is much bigger fish out there, but Aspidorhynchus is still perfectly capable of biting your fingers off.";
            int bsg = 1;
            int scg = 0;
            int bst = 0;
            int rar = 1;
            Texture2D art = Tools.LoadTexture("Sauria_Asp.png");
            Texture2D emi = Tools.LoadTexture("Sauria_Asp_emission.png");
            Texture2D pix = Tools.LoadTexture("Sauria_AspP.png");
            List<CardMetaCategory> meta = new() { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer, };
            // Each .ability value is read when Init runs, so its sigil has to be set up first.
            List<Ability> abls = new() { AllTheSigils.void_SubmergedAmbush.ability, Ability.SplitStrike, };
            List<SpecialTriggeredAbility> spAbls = null;
            // Plugin resolves to BundleOfTotems.Plugin through the using at the top of this file.
            List<Tribe> tribe = new() { BundleOfTotems.Plugin.AquaticTribe, };
            List<Trait> traits = null;
            string altPortrait = null;
            string altFullPortrait = null;
            string staticPortrait = null;
            List<CardAppearanceBehaviour.Appearance> appearanceBehaviour = null;
            string evoTo = null;
            SpecialStatIcon sti = SpecialStatIcon.None;
            // Make the card
            _ = SigilSetupUtility.SimpleCard(id, nm, ati, hlt, meta, desc, bsg, scg, bst, abls, art, emi, pix, appearanceBehaviour, tribe, traits, altFullPortrait, altPortrait, evoTo, rar, staticPortrait, spAbls, sti);
        }
    }
}
