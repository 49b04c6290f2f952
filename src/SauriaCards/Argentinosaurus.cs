using DiskCardGame;
using SauriaCardsMain;
using SauriaSigils;
using System.Collections.Generic;
using UnityEngine;

namespace SauriaCards {
    internal static class Argentinosaurus {
        /// <summary>
        /// Values reach SimpleCard by position, and altFullPortrait is passed before altPortrait.
        /// Nulls mark unused features.
        /// </summary>
        public static void Init() {
            string id = "Argen";
            string nm = "Argentinosaurus";
            int ati = 2;
            // 16 is far above every other hlt value in these cards; the next highest is 7.
            int hlt = 16;
            string desc = "The titanic Argentinosaurus, truly a sight to behold. Make sure to keep your distance if you do not wish to be crushed.";
            int bsg = 4;
            int scg = 0;
            int bst = 0;
            int rar = 1;
            Texture2D art = Tools.LoadTexture("Sauria_Argen.png");
            Texture2D emi = Tools.LoadTexture("Sauria_Argen_emission.png");
            Texture2D pix = Tools.LoadTexture("Sauria_ArgenP.png");
            List<CardMetaCategory> meta = new() { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer, };
            List<Ability> abls = new() { SauriaSigils.Quake.ability, NevernamedsSigils.Giant.ability, Ability.Mighty, };
            // This Sauropod ability is shared with Apatosaurus and Brachytrachelopan.
            List<SpecialTriggeredAbility> spAbls = new() { SauriaCardsSpec.Sauropod.ability, };
            List<Tribe> tribe = new() { Tribe.Reptile, };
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
