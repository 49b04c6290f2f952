/*
 * Builds the Liopleurodon card through SimpleCard, so no CardInfo is kept and no extended
 * properties are set. It is the only card in this group with two tribes, one from the base game
 * and one from BundleOfTotems. Its abilities are Wounding and Lurk.
 */
using System.Collections.Generic;
using BepInEx;
using BepInEx.Configuration;
using DiskCardGame;
using SauriaCardsMain;
using HarmonyLib;
using InscryptionAPI.Card;
using SauriaSigils;
using NevernamedsSigils;

namespace SauriaCards
{
    static class Liopleurodon
    {
        public static void Init()
        {
            string name = "Liop";
            string displayname = "Liopleurodon";
            string rulebookname = null;
            int wingetne = 3;
            int power = 2;
            string des = "While much smaller than some may believe, Liopleurodon is still a vicious predator, always ready to tear its prey apart.";
            int hp = 2;
            int bld = 0;
            int icearth = 0;
            int circimgearth = 1;
            UnityEngine.Texture2D imgori = Tools.LoadTexture("Sauria_Liop.png");
            UnityEngine.Texture2D imgemi = Tools.LoadTexture("Sauria_Liop_emission.png");
            UnityEngine.Texture2D Pixel = Tools.LoadTexture("Sauria_LiopP.png");
            List<CardMetaCategory> metacategories = new List<CardMetaCategory> { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };
            // Both sigils come from the imported sigil namespaces. Their order in the list is the
            // order passed on.
            List<Ability> ab1 = new List<Ability> { Wounding.ability, Lurk.ability };
            List<SpecialTriggeredAbility> specab = null;
            // Reptile is a base-game tribe. AquaticTribe is reached through its full path, because
            // BundleOfTotems is not imported in this file.
            List<Tribe> tr1 = new List<Tribe> { Tribe.Reptile, BundleOfTotems.Plugin.AquaticTribe };
            List<Trait> tra1 = null;
            string tail = null;
            string onboardbc = null;
            string onboardbg = null;
            List<CardAppearanceBehaviour.Appearance> appf = null;

            // The call has the same positional order as every other card. wingetne is 3, the
            // highest value among the common cards here.
            SigilSetupUtility.SimpleCard(name, displayname, wingetne, power, metacategories, des, hp, bld, icearth, ab1, imgori, imgemi, Pixel, appf, tr1, tra1, tail, onboardbc, rulebookname, circimgearth, onboardbg, specab);
        }
    }
}
