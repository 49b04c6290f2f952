using DiskCardGame;
using InscryptionAPI.Card;
using SauriaCardsMain;
using SauriaSigils;
using System.Collections.Generic;
using UnityEngine;

namespace SauriaCards {
    internal static class Baryonyx {
        /// <summary>
        /// The theropod flag is set on the prepared card before ACard receives it. It is stored as
        /// the string "true", so readers of "Sauria_TheropodPool" must compare it as a string.
        /// </summary>
        public static void Init() {
            string id = "Bary";
            string nm = "Baryonyx";
            int ati = 2;
            int hlt = 3;
            string desc = "Baryonyx, a crocodile-faced beast with a taste for fish. Refrain from smiling if you do not wish to expand its diet.";
            int bsg = 2;
            int scg = 0;
            int bst = 0;
            int rar = 1;
            Texture2D art = Tools.LoadTexture("Sauria_Bary.png");
            Texture2D emi = Tools.LoadTexture("Sauria_Bary_emission.png");
            Texture2D pix = Tools.LoadTexture("Sauria_BaryP.png");
            List<CardMetaCategory> meta = new() { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer, };
            // Fisher comes from SauriaCardsSpec and Diver comes from NevernamedsSigils.
            List<Ability> abls = new() { SauriaCardsSpec.Fisher.ability, NevernamedsSigils.Diver.ability, };
            List<SpecialTriggeredAbility> spAbls = null;
            List<Tribe> tribe = new() { Tribe.Reptile, };
            List<Trait> traits = null;
            // Both portrait names are passed as they are. In the call, altFullPortrait comes
            // before altPortrait, so swapping the values would exchange the two portraits.
            string altPortrait = "Sauria_Spino";
            string altFullPortrait = "Sauria_Ceratodus";
            string staticPortrait = null;
            List<CardAppearanceBehaviour.Appearance> appearanceBehaviour = null;
            string evoTo = null;
            SpecialStatIcon sti = SpecialStatIcon.None;
            // Make the card
            _ = SigilSetupUtility.ACard(SigilSetupUtility.SimpleCardPrep(id, nm, ati, hlt, meta, desc, bsg, scg, bst, abls, art, emi, pix, appearanceBehaviour, tribe, traits, altFullPortrait, altPortrait, evoTo, rar, staticPortrait, spAbls, sti).SetExtendedProperty("Sauria_TheropodPool", "true"));
        }
    }
}
