/*
 * Builds the Jeholopterus card. SimpleCardPrep receives the card's stats, a flying ability plus an
 * Insectivore sigil, and a separate EatBug special triggered ability, and it returns the CardInfo.
 * That CardInfo is tagged Sauria_Ptero and then registered through CardManager.Add under the
 * "Sauria" prefix.
 */
using System.Collections.Generic;
using BepInEx;
using BepInEx.Configuration;
using DiskCardGame;
using SauriaCardsMain;
using HarmonyLib;
using InscryptionAPI.Card;
using SauriaSigils;
using SauriaCardsSpec;
using NevernamedsSigils;

namespace SauriaCards
{
    static class Jeholopterus
    {
        public static void Init()
        {
            string name = "Jeho";
            string displayname = "Jeholopterus";
            string rulebookname = null;
            int wingetne = 0;
            int power = 1;
            string des = "Jeholopterus, nothing more than a bug-eating critter. Don't expect much else out of it.";
            int hp = 0;
            int bld = 1;
            int icearth = 0;
            int circimgearth = 1;
            UnityEngine.Texture2D imgori = Tools.LoadTexture("Sauria_Jeho.png");
            UnityEngine.Texture2D imgemi = Tools.LoadTexture("Sauria_Jeho_emission.png");
            UnityEngine.Texture2D Pixel = Tools.LoadTexture("Sauria_JehoP.png");
            List<CardMetaCategory> metacategories = new List<CardMetaCategory> { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };
            // Flying is a base-game ability. Insectivore comes from one of the imported sigil
            // namespaces.
            List<Ability> ab1 = new List<Ability> { Ability.Flying, Insectivore.ability };
            // EatBug goes in the special-ability list, which SimpleCardPrep takes as its last
            // argument.
            List<SpecialTriggeredAbility> specab = new List<SpecialTriggeredAbility> { EatBug.ability };
            List<Tribe> tr1 = new List<Tribe> { Tribe.Reptile };
            List<Trait> tra1 = null;
            string tail = null;
            string onboardbc = null;
            string onboardbg = null;
            List<CardAppearanceBehaviour.Appearance> appf = null;

            // The argument order matches the other cards: positional, with rulebookname late and
            // specab last.
            CardInfo Cardtobuild = SigilSetupUtility.SimpleCardPrep(name, displayname, wingetne, power, metacategories, des, hp, bld, icearth, ab1, imgori, imgemi, Pixel, appf, tr1, tra1, tail, onboardbc, rulebookname, circimgearth, onboardbg, specab);

            // No other card in these files uses the Sauria_Ptero key. The value is the string
            // "true".
            CardExtensions.SetExtendedProperty(Cardtobuild, "Sauria_Ptero", "true");  
            CardManager.Add("Sauria", Cardtobuild);
        }
    }
}
