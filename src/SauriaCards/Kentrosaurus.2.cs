/*
 * Builds the Kentrosaurus card through SimpleCard, with no CardInfo kept and no extended
 * properties. The card pairs the base game's DoubleStrike with the Wounding sigil and has a single
 * Reptile tribe. All of its values are locals passed in one positional call.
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
    static class Kentrosaurus
    {
        public static void Init()
        {
            string name = "Kentro";
            string displayname = "Kentrosaurus";
            string rulebookname = null;
            int wingetne = 1;
            int power = 3;
            string des = "Kentrosaurus, a herbivore with a threatening appearance. Said appearance is far from deceiving, however.";
            int hp = 1;
            int bld = 2;
            int icearth = 0;
            int circimgearth = 1;
            UnityEngine.Texture2D imgori = Tools.LoadTexture("Sauria_Kentro.png");
            UnityEngine.Texture2D imgemi = Tools.LoadTexture("Sauria_Kentro_emission.png");
            UnityEngine.Texture2D Pixel = Tools.LoadTexture("Sauria_KentroP.png");
            List<CardMetaCategory> metacategories = new List<CardMetaCategory> { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };
            // DoubleStrike is a base-game ability. Wounding comes from an imported sigil
            // namespace, and Iguanodon, Katifelis and Liopleurodon use it too.
            List<Ability> ab1 = new List<Ability> { Ability.DoubleStrike, Wounding.ability };
            List<SpecialTriggeredAbility> specab = null;
            List<Tribe> tr1 = new List<Tribe> { Tribe.Reptile };
            List<Trait> tra1 = null;
            string tail = null;
            string onboardbc = null;
            string onboardbg = null;
            List<CardAppearanceBehaviour.Appearance> appf = null;

            // hp is 1 and bld is 2 here. Both are ints, and they are passed next to each other
            // after des, so mixing up the two would not cause a compile error.
            SigilSetupUtility.SimpleCard(name, displayname, wingetne, power, metacategories, des, hp, bld, icearth, ab1, imgori, imgemi, Pixel, appf, tr1, tra1, tail, onboardbc, rulebookname, circimgearth, onboardbg, specab);
        }
    }
}
