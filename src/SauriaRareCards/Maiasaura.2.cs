/*
 * Builds the rare Maiasaura card. SimpleCardPrep gets two ParentalCare entries, ProtectiveParent,
 * and a Maia special triggered ability, plus a tail and an on-board background both set to
 * Sauria_Egg, and returns a CardInfo. That CardInfo is tagged with Sauria_HadroPool, like
 * Iguanodon and Lambeosaurus, before CardManager.Add registers it.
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

namespace SauriaRareCards
{
    static class Maiasaura
    {
        public static void Init()
        {
            // name and displayname are the same string. The texture file names below are built
            // from it.
            string name = "Maiasaura";
            string displayname = "Maiasaura";
            string rulebookname = null;
            int wingetne = 1;
            int power = 5;
            string des = "Maiasaura, the 'Good Mother Lizard'. It will not let harm befall the little ones as long as it breathes.";
            int hp = 2;
            int bld = 0;
            int icearth = 0;
            int circimgearth = 1;
            UnityEngine.Texture2D imgori = Tools.LoadTexture("Sauria_Maiasaura.png");
            UnityEngine.Texture2D imgemi = Tools.LoadTexture("Sauria_Maiasaura_emission.png");
            UnityEngine.Texture2D Pixel = Tools.LoadTexture("Sauria_MaiasauraP.png");
            List<CardMetaCategory> metacategories = new List<CardMetaCategory> { CardMetaCategory.Rare };
            // ParentalCare is listed twice. Both entries are kept in the list and passed on.
            List<Ability> ab1 = new List<Ability> { ParentalCare.ability , ParentalCare.ability , ProtectiveParent.ability };
            List<SpecialTriggeredAbility> specab = new List<SpecialTriggeredAbility> { Maia.ability };
            List<Tribe> tr1 = new List<Tribe> { Tribe.Reptile };
            List<Trait> tra1 = null;
            // tail and onboardbg both get Sauria_Egg. They are passed in separate positions: tail
            // 17th and onboardbg 21st.
            string tail = "Sauria_Egg";
            string onboardbc = null;
            string onboardbg = "Sauria_Egg";
            List<CardAppearanceBehaviour.Appearance> appf = new List<CardAppearanceBehaviour.Appearance> { CardAppearanceBehaviour.Appearance.RandomEmissionColor };

            CardInfo Cardtobuild = SigilSetupUtility.SimpleCardPrep(name, displayname, wingetne, power, metacategories, des, hp, bld, icearth, ab1, imgori, imgemi, Pixel, appf, tr1, tra1, tail, onboardbc, rulebookname, circimgearth, onboardbg, specab);

            // The key and the string value "true" are the same as on Iguanodon and Lambeosaurus.
            CardExtensions.SetExtendedProperty(Cardtobuild, "Sauria_HadroPool", "true");  
            CardManager.Add("Sauria", Cardtobuild);
        }
    }
}
