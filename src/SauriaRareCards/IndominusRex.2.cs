/*
 * Builds the Indominus card. SimpleCardPrep produces the CardInfo, which is marked one per deck by
 * the InscryptionAPI extension chained onto the call. Seven extended properties are then set on it
 * before CardManager.Add registers it under "Sauria". Two of those properties name the same target
 * string, Sauria_HIrex2, and the rest are string "true" flags.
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
using BundleOfTotems;

namespace SauriaRareCards
{
    static class IndominusRex
    {
        public static void Init()
        {
            string name = "IRex";
            string displayname = "Indominus";
            string rulebookname = null;
            int wingetne = 3;
            int power = 1;
            string des = "Such is the power of science...";
            int hp = 1;
            int bld = 0;
            int icearth = 0;
            int circimgearth = 1;
            Texture2D imgori = Tools.LoadTexture("Sauria_IRex.png");
            Texture2D imgemi = Tools.LoadTexture("Sauria_IRex_emission.png");
            Texture2D Pixel = Tools.LoadTexture("Sauria_IRexP.png");
            // metacategories is null. Every other card in these files passes a list here.
            List<CardMetaCategory> metacategories = null;
            // GeneticFlaw is listed twice, so both entries reach SimpleCardPrep along with Bully
            // and Gorge, four entries in all.
            List<Ability> ab1 = new List<Ability> { Bully.ability, Gorge.ability, GeneticFlaw.ability, GeneticFlaw.ability };
            List<SpecialTriggeredAbility> specab = new List<SpecialTriggeredAbility> { Indominus.ability };
            // There are three tribes: two from the base game and AquaticTribe from BundleOfTotems,
            // which is imported above.
            List<Tribe> tr1 = new List<Tribe> { Tribe.Reptile, Tribe.Bird, BundleOfTotems.Plugin.AquaticTribe };
            List<Trait> tra1 = null;
            string tail = null;
            string onboardbc = null;
            string onboardbg = null;
            // Two appearance behaviours are applied: RandomEmissionColor and PixelPortrait.
            List<CardAppearanceBehaviour.Appearance> appf = new List<CardAppearanceBehaviour.Appearance> { CardAppearanceBehaviour.Appearance.RandomEmissionColor, CardAppearanceBehaviour.Appearance.PixelPortrait };

            // SetOnePerDeck(true) is chained onto the CardInfo that SimpleCardPrep returns, so
            // Cardtobuild holds the card with that setting already made.
            CardInfo Cardtobuild = SigilSetupUtility.SimpleCardPrep(name, displayname, wingetne, power, metacategories, des, hp, bld, icearth, ab1, imgori, imgemi, Pixel, appf, tr1, tra1, tail, onboardbc, rulebookname, circimgearth, onboardbg, specab).SetOnePerDeck(true);
            // This key and CustomTransformerTransformation below both hold Sauria_HIrex2. Changing
            // one without the other leaves the two pointing at different targets.
            CardExtensions.SetExtendedProperty(Cardtobuild, "SauriaOverrideTransformCard", "Sauria_HIrex2");
            CardExtensions.SetExtendedProperty(Cardtobuild, "BannedSigilTransferVictim", "true");
            CardExtensions.SetExtendedProperty(Cardtobuild, "BannedFromBoneLord", "true");
            CardExtensions.SetExtendedProperty(Cardtobuild, "SauriaRaptorBuddy", "true");
            CardExtensions.SetExtendedProperty(Cardtobuild, "CustomTransformerTransformation", "Sauria_HIrex2");
            CardExtensions.SetExtendedProperty(Cardtobuild, "SauriaHealPermanent", "true");
            CardExtensions.SetExtendedProperty(Cardtobuild, "SauriaPowerPermanent", "true");

            CardManager.Add("Sauria", Cardtobuild);
        }
    }
}
