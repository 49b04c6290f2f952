/*
 * Builds the Katifelis card by passing its locals straight to SimpleCard. No CardInfo is kept, so
 * unlike the cards built with SimpleCardPrep, it gets no extended properties and no explicit
 * CardManager.Add call here. It is also the only card in these files whose tribe comes solely from
 * the BundleOfTotems plugin.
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

namespace SauriaCards
{
    static class Katifelis
    {
        public static void Init()
        {
            string name = "Kat";
            string displayname = "Katifelis";
            string rulebookname = null;
            int wingetne = 1;
            int power = 1;
            string des = "Katifelis, an unremarkable feline. It does not respond well to approaching strangers.";
            int hp = 1;
            int bld = 0;
            int icearth = 0;
            int circimgearth = 1;
            UnityEngine.Texture2D imgori = Tools.LoadTexture("Sauria_Kat.png");
            UnityEngine.Texture2D imgemi = Tools.LoadTexture("Sauria_Kat_emission.png");
            UnityEngine.Texture2D Pixel = Tools.LoadTexture("Sauria_KatP.png");
            List<CardMetaCategory> metacategories = new List<CardMetaCategory> { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };
            List<Ability> ab1 = new List<Ability> { Skittish.ability, Wounding.ability };
            List<SpecialTriggeredAbility> specab = null;
            // FelineTribe comes from the BundleOfTotems plugin, which is imported above. The card
            // has no base-game tribe.
            List<Tribe> tr1 = new List<Tribe> { BundleOfTotems.Plugin.FelineTribe };
            List<Trait> tra1 = null;
            // This tail value is a plain string. Most other cards in these files pass null here.
            string tail = "Tail_Furry";
            string onboardbc = null;
            string onboardbg = null;
            List<CardAppearanceBehaviour.Appearance> appf = null;

            // SimpleCard takes the same argument list in the same order as SimpleCardPrep.
            // Switching to SimpleCardPrep would be needed to set extended properties.
            SigilSetupUtility.SimpleCard(name, displayname, wingetne, power, metacategories, des, hp, bld, icearth, ab1, imgori, imgemi, Pixel, appf, tr1, tra1, tail, onboardbc, rulebookname, circimgearth, onboardbg, specab);
        }
    }
}
