/*
 * Builds the common Iguanodon card. It fills locals with stats, flavour text, three textures,
 * sigils and one tribe, then passes them in a single call to SimpleCardPrep, which returns a
 * CardInfo. That CardInfo is tagged with the Sauria_HadroPool extended property and only then
 * handed to CardManager.Add under the "Sauria" prefix. So the tag is already on the card when it
 * is registered.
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
    static class Iguanodon
    {
        public static void Init()
        {
            string name = "Iguano";
            string displayname = "Iguanodon";
            string rulebookname = null;
            int wingetne = 1;
            int power = 4;
            string des = "Mind your manners before this Iguanodon if you do not wish to feel its clawed thumb pierce you.";
            int hp = 2;
            int bld = 0;
            int icearth = 0;
            int circimgearth = 1;
            // The three texture files follow the card's name string: "Sauria_" plus name, then an
            // "_emission" variant, then a "P" variant. Renaming the card without renaming the
            // files breaks this pattern.
            UnityEngine.Texture2D imgori = Tools.LoadTexture("Sauria_Iguano.png");
            UnityEngine.Texture2D imgemi = Tools.LoadTexture("Sauria_Iguano_emission.png");
            UnityEngine.Texture2D Pixel = Tools.LoadTexture("Sauria_IguanoP.png");
            List<CardMetaCategory> metacategories = new List<CardMetaCategory> { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };
            List<Ability> ab1 = new List<Ability> { ReturnStrike.ability, Wounding.ability };
            List<SpecialTriggeredAbility> specab = null;
            List<Tribe> tr1 = new List<Tribe> { Tribe.Reptile };
            List<Trait> tra1 = null;
            string tail = null;
            string onboardbc = null;
            string onboardbg = null;
            List<CardAppearanceBehaviour.Appearance> appf = null;

            // Arguments go by position, not by declaration order. wingetne and power follow
            // displayname, metacategories comes before des, and rulebookname is passed late,
            // between onboardbc and circimgearth. Several of these are ints, so swapping two of
            // them still compiles.
            CardInfo Cardtobuild = SigilSetupUtility.SimpleCardPrep(name, displayname, wingetne, power, metacategories, des, hp, bld, icearth, ab1, imgori, imgemi, Pixel, appf, tr1, tra1, tail, onboardbc, rulebookname, circimgearth, onboardbg, specab);
            // The value is the string "true". Lambeosaurus and Maiasaura set the same key to the
            // same value.
            CardExtensions.SetExtendedProperty(Cardtobuild, "Sauria_HadroPool", "true");  

            CardManager.Add("Sauria", Cardtobuild);
        }
    }
}
