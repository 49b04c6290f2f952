/*
 * Builds the Lambeosaurus card. It gets the CardInfo from SimpleCardPrep, tags it with the same
 * Sauria_HadroPool string property as Iguanodon and Maiasaura, and registers it through
 * CardManager.Add under "Sauria". Its two abilities are Potent and a double-attack sigil reached
 * through the AllTheSigils namespace.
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
    static class Lambeosaurus
    {
        public static void Init()
        {
            string name = "Lam";
            string displayname = "Lambeosaurus";
            string rulebookname = null;
            int wingetne = 2;
            int power = 4;
            string des = "The solitary Lambeosaurus. It strikes its foes multiple times when disturbed.";
            int hp = 0;
            int bld = 7;
            int icearth = 0;
            int circimgearth = 1;
            UnityEngine.Texture2D imgori = Tools.LoadTexture("Sauria_Lam.png");
            UnityEngine.Texture2D imgemi = Tools.LoadTexture("Sauria_Lam_emission.png");
            UnityEngine.Texture2D Pixel = Tools.LoadTexture("Sauria_LamP.png");
            List<CardMetaCategory> metacategories = new List<CardMetaCategory> { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };
           
            // AllTheSigils is not imported in this file, so void_DoubleAttack is named with its
            // full path.
            List<Ability> ab1 = new List<Ability> { Potent.ability, AllTheSigils.void_DoubleAttack.ability };
            List<SpecialTriggeredAbility> specab = null;
            List<Tribe> tr1 = new List<Tribe> { Tribe.Reptile };
            List<Trait> tra1 = null;
            string tail = null;
            string onboardbc = null;
            string onboardbg = null;
            List<CardAppearanceBehaviour.Appearance> appf = null;

            // The result is kept in a local so that the property below can be set before
            // registration.
            CardInfo Cardtobuild = SigilSetupUtility.SimpleCardPrep(name, displayname, wingetne, power, metacategories, des, hp, bld, icearth, ab1, imgori, imgemi, Pixel, appf, tr1, tra1, tail, onboardbc, rulebookname, circimgearth, onboardbg, specab);

            // The key and the string value "true" must match those on the other two cards if they
            // are to be grouped under this key.
            CardExtensions.SetExtendedProperty(Cardtobuild, "Sauria_HadroPool", "true");  
            CardManager.Add("Sauria", Cardtobuild);
        }
    }
}
