using DiskCardGame;
using SauriaCardsMain;
using SauriaSigils;
using System.Collections.Generic;
using UnityEngine;

namespace SauriaRareCards {
    internal static class Anzu {
        /// <summary>
        /// This is a rare card. Rare is its only meta category, and it uses the RareCardBackground
        /// appearance, like the other cards in this namespace.
        /// </summary>
        public static void Init() {
            string id = "Anzu";
            string nm = "Anzu";
            int ati = 1;
            int hlt = 3;
            string desc = "Anzu, the vicious beast that brings thunder. Do not invite its wrath upon yourself.";
            int bsg = 1;
            int scg = 2;
            int bst = 0;
            int rar = 1;
            Texture2D art = Tools.LoadTexture("Sauria_Anzu.png");
            Texture2D emi = Tools.LoadTexture("Sauria_Anzu_emission.png");
            Texture2D pix = Tools.LoadTexture("Sauria_AnzuP.png");
            // Without ChoiceNode or TraderOffer, the card stays out of the common choice and
            // trader pools.
            List<CardMetaCategory> meta = new() { CardMetaCategory.Rare };
            List<Ability> abls = new() { AllTheSigils.void_Zapper.ability, AllTheSigils.void_Electric.ability, };
            List<SpecialTriggeredAbility> spAbls = null;
            List<Tribe> tribe = new() { Tribe.Reptile, Tribe.Bird, };
            List<Trait> traits = null;
            string altPortrait = null;
            string altFullPortrait = null;
            string staticPortrait = null;
            // If this is removed, a Rare card gets drawn with the plain background.
            List<CardAppearanceBehaviour.Appearance> appearanceBehaviour = new() { CardAppearanceBehaviour.Appearance.RareCardBackground, };
            string evoTo = null;
            SpecialStatIcon sti = SpecialStatIcon.None;
            // Make the card
            _ = SigilSetupUtility.SimpleCard(id, nm, ati, hlt, meta, desc, bsg, scg, bst, abls, art, emi, pix, appearanceBehaviour, tribe, traits, altFullPortrait, altPortrait, evoTo, rar, staticPortrait, spAbls, sti);
        }
    }
}
