/*
 * Builds the Koolasuchus card through SimpleCard. Its abilities mix a sigil named through the
 * AllTheSigils namespace with the base game's TailOnHit, and its only tribe comes from
 * BundleOfTotems. Neither namespace is imported in this file, so both are written with their full
 * paths.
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
    static class Koolasuchus
    {
        public static void Init()
        {
            string name = "Koo";
            string displayname = "Koolasuchus";
            string rulebookname = null;
            int wingetne = 2;
            int power = 2;
            string des = "Koolasuchus, a dreadfull creature lurking in the water. It does not pass up any opportunity to feast.";
            int hp = 0;
            int bld = 6;
            int icearth = 0;
            int circimgearth = 1;
            UnityEngine.Texture2D imgori = Tools.LoadTexture("Sauria_Koo.png");
            UnityEngine.Texture2D imgemi = Tools.LoadTexture("Sauria_Koo_emission.png");
            UnityEngine.Texture2D Pixel = Tools.LoadTexture("Sauria_KooP.png");
            List<CardMetaCategory> metacategories = new List<CardMetaCategory> { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };
            // void_SubmergedAmbush is reached as AllTheSigils.void_SubmergedAmbush because
            // AllTheSigils has no using directive in this file.
            List<Ability> ab1 = new List<Ability> { AllTheSigils.void_SubmergedAmbush.ability, Ability.TailOnHit };
            List<SpecialTriggeredAbility> specab = null;
            // There is no using BundleOfTotems here, so the tribe is qualified in full.
            List<Tribe> tr1 = new List<Tribe> { BundleOfTotems.Plugin.AquaticTribe };
            List<Trait> tra1 = null;
            string tail = null;
            string onboardbc = null;
            string onboardbg = null;
            List<CardAppearanceBehaviour.Appearance> appf = null;

            // No CardInfo is returned to this method, so no extended properties are set for this
            // card.
            SigilSetupUtility.SimpleCard(name, displayname, wingetne, power, metacategories, des, hp, bld, icearth, ab1, imgori, imgemi, Pixel, appf, tr1, tra1, tail, onboardbc, rulebookname, circimgearth, onboardbg, specab);
        }
    }
}
