/*
 * Builds the rare Leedsichthys card. SimpleCardPrep returns a CardInfo with a Disembowel sigil and
 * an aquatic tribe. Three extended properties then set the same card name, Sauria_FMeat, under
 * three different gut-override keys, and the card is registered through CardManager.Add under
 * "Sauria".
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
using BundleOfTotems;

namespace SauriaRareCards
{
    static class Leedsichthys
    {
        public static void Init()
        {
            string name = "Leed";
            string displayname = "Leedsichthys";
            string rulebookname = null;
            int wingetne = 0;
            int power = 4;
            string des = "The gigantic Leedsichthys, one of the biggest fish to ever inhabit the oceans. However, it is hardly one of the most dangerous.";
            int hp = 3;
            int bld = 0;
            int icearth = 0;
            int circimgearth = 1;
            UnityEngine.Texture2D imgori = Tools.LoadTexture("Sauria_Leed.png");
            UnityEngine.Texture2D imgemi = Tools.LoadTexture("Sauria_Leed_emission.png");
            UnityEngine.Texture2D Pixel = Tools.LoadTexture("Sauria_LeedP.png");
            List<CardMetaCategory> metacategories = new List<CardMetaCategory> { CardMetaCategory.Rare };
            // FilterFeeder and Disembowel come from the imported sigil namespaces. The
            // DisembowelGutOverride key below goes with Disembowel.
            List<Ability> ab1 = new List<Ability> { FilterFeeder.ability, Disembowel.ability };
            List<SpecialTriggeredAbility> specab = null;
            // AquaticTribe is the only tribe, reached through its full path even though
            // BundleOfTotems is imported.
            List<Tribe> tr1 = new List<Tribe> { BundleOfTotems.Plugin.AquaticTribe };
            List<Trait> tra1 = null;
            string tail = null;
            string onboardbc = null;
            string onboardbg = null;
            List<CardAppearanceBehaviour.Appearance> appf = null;

            CardInfo Cardtobuild = SigilSetupUtility.SimpleCardPrep(name, displayname, wingetne, power, metacategories, des, hp, bld, icearth, ab1, imgori, imgemi, Pixel, appf, tr1, tra1, tail, onboardbc, rulebookname, circimgearth, onboardbg, specab);

            // All three keys hold the same string, so the three lines stay in step only if they
            // are edited together. Each key is matched by its exact spelling.
            CardExtensions.SetExtendedProperty(Cardtobuild, "DisembowelGutOverride", "Sauria_FMeat");
            CardExtensions.SetExtendedProperty(Cardtobuild, "ExplodingCorpseGutOverride", "Sauria_FMeat");
            CardExtensions.SetExtendedProperty(Cardtobuild, "GutSpewerGutOverride", "Sauria_FMeat");
            CardManager.Add("Sauria", Cardtobuild);
        }
    }
}
