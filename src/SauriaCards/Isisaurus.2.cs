/*
 * Builds the Isisaurus card. It takes the same SimpleCardPrep path as the other cards, but it also
 * gets a special triggered ability, and four extended properties set the numbers and options that
 * its Draw and Summoner sigils are keyed by. Everything is set on the returned CardInfo before
 * CardManager.Add registers it under "Sauria".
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
    static class Isisaurus
    {
        public static void Init()
        {
            string name = "Is";
            string displayname = "Isisaurus";
            string rulebookname = null;
            int wingetne = 2;
            int power = 7;
            string des = "This Isisaurus leads a herd of its own. Though they do not belong to its kind, those beasts trust this experienced titan.";
            int hp = 0;
            int bld = 10;
            int icearth = 0;
            int circimgearth = 1;
            UnityEngine.Texture2D imgori = Tools.LoadTexture("Sauria_Is.png");
            UnityEngine.Texture2D imgemi = Tools.LoadTexture("Sauria_Is_emission.png");
            UnityEngine.Texture2D Pixel = Tools.LoadTexture("Sauria_IsP.png");
            List<CardMetaCategory> metacategories = new List<CardMetaCategory> { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };
            // Three abilities are listed here: two from the imported sigil namespaces and the base
            // game's OnPlayFromHand. They reach SimpleCardPrep in this order.
            List<Ability> ab1 = new List<Ability> { Draw.ability, Summoner.ability, Ability.OnPlayFromHand };
            // Sauropod is imported from SauriaCardsSpec. It goes in the separate special-ability
            // list (specab), not in ab1.
            List<SpecialTriggeredAbility> specab = new List<SpecialTriggeredAbility> { Sauropod.ability };
            List<Tribe> tr1 = new List<Tribe> { Tribe.Reptile };
            List<Trait> tra1 = null;
            string tail = null;
            string onboardbc = null;
            string onboardbg = null;
            List<CardAppearanceBehaviour.Appearance> appf = null;

            CardInfo Cardtobuild = SigilSetupUtility.SimpleCardPrep(name, displayname, wingetne, power, metacategories, des, hp, bld, icearth, ab1, imgori, imgemi, Pixel, appf, tr1, tra1, tail, onboardbc, rulebookname, circimgearth, onboardbg, specab);
            // These keys are matched by their exact string, so a misspelt key is simply a
            // different property. Unlike the string "true" used on other cards, the values here
            // are a bool and the ints 6, 1 and 2.
            CardExtensions.SetExtendedProperty(Cardtobuild, "SummonerAdoptsMods", true);
            CardExtensions.SetExtendedProperty(Cardtobuild, "NumberOfSummonerOptions", 6);
            CardExtensions.SetExtendedProperty(Cardtobuild, "NumberOfSummonerAddedSigils", 1);
            // DrawSigilNumberToDraw is set to 2 and pairs with Draw.ability in ab1.
            CardExtensions.SetExtendedProperty(Cardtobuild, "DrawSigilNumberToDraw", 2);

            CardManager.Add("Sauria", Cardtobuild);
        }
    }
}
