/*
 * Builds the rare Ancient Iguanodon card through SimpleCard. It sits in the Rare meta category
 * instead of ChoiceNode and TraderOffer, carries a base-game Pelt trait, and uses a random
 * emission colour appearance. UnityEngine is imported here, so Texture2D is written without a
 * namespace.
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
using UnityEngine;

namespace SauriaRareCards
{
    static class AncientIguanodon
    {
        public static void Init()
        {
            string name = "Igu";
            string displayname = "Ancient Iguanodon";
            string rulebookname = null;
            int wingetne = 1;
            int power = 4;
            string des = "A remnant of an old belief and proof of science's perpetual march, this beast has much to learn.";
            int hp = 2;
            int bld = 0;
            int icearth = 0;
            int circimgearth = 1;
            Texture2D imgori = Tools.LoadTexture("Sauria_Igu.png");
            Texture2D imgemi = Tools.LoadTexture("Sauria_Igu_emission.png");
            Texture2D Pixel = Tools.LoadTexture("Sauria_IguP.png");
            // Rare is the only meta category. Cards listing ChoiceNode and TraderOffer are offered
            // through those two nodes instead.
            List<CardMetaCategory> metacategories = new List<CardMetaCategory> { CardMetaCategory.Rare };
            // Strafe appears twice. A List keeps duplicates, so both entries are passed on to
            // SimpleCard.
            List<Ability> ab1 = new List<Ability> { Ability.Strafe, Ability.Strafe, FossilRecord.ability };
            List<SpecialTriggeredAbility> specab = null;
            List<Tribe> tr1 = new List<Tribe> { Tribe.Reptile };
            // The Pelt trait is set here. Most other cards pass null for tra1.
            List<Trait> tra1 = new List<Trait> { Trait.Pelt };
            string tail = null;
            string onboardbc = null;
            string onboardbg = null;
            // RandomEmissionColor is given as an appearance behaviour in appf. Most common cards
            // pass null instead.
            List<CardAppearanceBehaviour.Appearance> appf = new List<CardAppearanceBehaviour.Appearance> { CardAppearanceBehaviour.Appearance.RandomEmissionColor };

            SigilSetupUtility.SimpleCard(name, displayname, wingetne, power, metacategories, des, hp, bld, icearth, ab1, imgori, imgemi, Pixel, appf, tr1, tra1, tail, onboardbc, rulebookname, circimgearth, onboardbg, specab);
        }
    }
}
