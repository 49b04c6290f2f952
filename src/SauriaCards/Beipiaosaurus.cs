using DiskCardGame;
using InscryptionAPI.Card;
using SauriaCardsMain;
using SauriaSigils;
using System.Collections.Generic;
using UnityEngine;

namespace SauriaCards {
    internal static class Beipiaosaurus {
        /// <summary>
        /// The card is prepped and flagged before ACard gets it. The flag value is the string
        /// "true", not a bool, so code reading "Sauria_TheropodPool" must compare a string.
        /// </summary>
        public static void Init() {
            string id = "Bep";
            string nm = "Beipiaosaurus";
            int ati = 1;
            int hlt = 2;
            string desc = "This Beipiaosaurus is armed with sharp claws to rend its foes apart...but it does not have the courage to stand up to anything bigger.";
            int bsg = 1;
            int scg = 0;
            int bst = 0;
            int rar = 1;
            Texture2D art = Tools.LoadTexture("Sauria_Bep.png");
            Texture2D emi = Tools.LoadTexture("Sauria_Bep_emission.png");
            Texture2D pix = Tools.LoadTexture("Sauria_BepP.png");
            List<CardMetaCategory> meta = new() { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer, };
            // Each .ability value is read when Init runs, so its sigil must be set up by then.
            List<Ability> abls = new() { NevernamedsSigils.Cleaving.ability, AllTheSigils.void_Coward.ability, };
            List<SpecialTriggeredAbility> spAbls = null;
            List<Tribe> tribe = new() { Tribe.Reptile, Tribe.Bird, };
            List<Trait> traits = null;
            // This card has an alternate portrait but no alternate full portrait. In the call,
            // altFullPortrait is passed before altPortrait.
            string altPortrait = "Sauria_Theri";
            string altFullPortrait = null;
            string staticPortrait = null;
            List<CardAppearanceBehaviour.Appearance> appearanceBehaviour = null;
            string evoTo = null;
            SpecialStatIcon sti = SpecialStatIcon.None;
            // Make the card
            _ = SigilSetupUtility.ACard(SigilSetupUtility.SimpleCardPrep(id, nm, ati, hlt, meta, desc, bsg, scg, bst, abls, art, emi, pix, appearanceBehaviour, tribe, traits, altFullPortrait, altPortrait, evoTo, rar, staticPortrait, spAbls, sti).SetExtendedProperty("Sauria_TheropodPool", "true"));
        }
    }
}
