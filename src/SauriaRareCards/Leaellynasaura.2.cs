/*
 * Builds the rare Leaellynasaura card through SimpleCard. It combines the Immaterial and
 * Phantasmic sigils with a Lea special triggered ability from SauriaCardsSpec, has two base-game
 * tribes, and uses the random-emission and pixel-portrait appearances. No extended properties are
 * set, because no CardInfo is kept.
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
using SauriaCardsSpec;
using BundleOfTotems;

namespace SauriaRareCards
{
    static class Leaellynasaura
    {
        public static void Init()
        {
            string name = "Lea";
            string displayname = "Leaellynasaura";
            string rulebookname = null;
            int wingetne = 0;
            int power = 1;
            string des = "The mysterious Leaellynasaura. Other beasts seem to undergo drastic changes in its presence.";
            int hp = 1;
            int bld = 0;
            int icearth = 0;
            int circimgearth = 1;
            UnityEngine.Texture2D imgori = Tools.LoadTexture("Sauria_Lea.png");
            UnityEngine.Texture2D imgemi = Tools.LoadTexture("Sauria_Lea_emission.png");
            UnityEngine.Texture2D Pixel = Tools.LoadTexture("Sauria_LeaP.png");
            List<CardMetaCategory> metacategories = new List<CardMetaCategory> { CardMetaCategory.Rare };
            // Phantasmic is written with its NevernamedsSigils namespace, although that namespace
            // is also imported above. Immaterial is not qualified.
            List<Ability> ab1 = new List<Ability> { Immaterial.ability, NevernamedsSigils.Phantasmic.ability };
            // Lea comes from SauriaCardsSpec, which is imported only in files that use its special
            // abilities.
            List<SpecialTriggeredAbility> specab = new List<SpecialTriggeredAbility> { Lea.ability };
            // The tribes are Reptile and Bird. No plugin tribe is used here, even though
            // BundleOfTotems is imported.
            List<Tribe> tr1 = new List<Tribe> { Tribe.Reptile, Tribe.Bird };
            List<Trait> tra1 = null;
            string tail = null;
            string onboardbc = null;
            string onboardbg = null;
            List<CardAppearanceBehaviour.Appearance> appf = new List<CardAppearanceBehaviour.Appearance> { CardAppearanceBehaviour.Appearance.RandomEmissionColor, CardAppearanceBehaviour.Appearance.PixelPortrait };

            // The positional order matches SimpleCardPrep. Switching to that method would be
            // needed to add extended properties.
            SigilSetupUtility.SimpleCard(name, displayname, wingetne, power, metacategories, des, hp, bld, icearth, ab1, imgori, imgemi, Pixel, appf, tr1, tra1, tail, onboardbc, rulebookname, circimgearth, onboardbg, specab);
        }
    }
}
