/*
 * Registers the rare Basilosaurus card through SigilSetupUtility.SimpleCard. It sits in the
 * GBCPack category with the GoldEmission appearance and the Basilo special triggered ability. Its
 * single tribe is the aquatic one from BundleOfTotems rather than a base-game Tribe.
 */
using APICards = InscryptionAPI.Card;
using System.Collections.Generic;
using UnityEngine;
using BepInEx.Configuration;
using DiskCardGame;
using InscryptionAPI.Card;
using InscryptionAPI.Helpers;
using UnityEngine.UI;
using InscryptionAPI.Helpers.Extensions;
using InscryptionAPI.Slots;
using static DiskCardGame.CardLoader;
using SauriaSigils;
using static SauriaSigils.SigilSetupUtility;
using SauriaCardsMain;
using SauriaCardsSpec;
using AllTheSigils;
using NevernamedsSigils;
using BundleOfTotems;

namespace SauriaRareCards
{
    static class Basilosaurus
    {
        public static void Init()
        {
            #region SIMPLE CARD SETUP
            //FIELDS
            string name = "Basilo";
            string displayname = "Basilosaurus";
            string pregen = null;
            // power 3 is the highest in this set, shared only with Brontosaurus. hp 11 with att 0
            // follows the Apatosaurus layout.
            int power = 3;
            int cost = 7;
            string desc = "Basilosaurus, the King Lizard. While not even remotely related to reptiles, it certainly earns the title of royalty.";
            int att = 0;
            int hp = 11;
            int bones = 0;
            int randomch = 1;
            Texture2D tex = Tools.LoadTexture("Sauria_Basilo.png");
            Texture2D emissive = Tools.LoadTexture("Sauria_Basilo_emission.png");
            Texture2D portrait = Tools.LoadTexture("Sauria_BasiloP.png");
            List<CardAppearanceBehaviour.Appearance> app = new List<CardAppearanceBehaviour.Appearance>() { CardAppearanceBehaviour.Appearance.GoldEmission };
            List<CardMetaCategory> meta = new List<CardMetaCategory>() { CardMetaCategory.GBCPack };
            // All three abilities are static fields from the imported sigil namespaces, each read
            // when Init runs. Unlike most cards here, none of them is a base-game Ability value.
            List<Ability> list = new List<Ability>() { void_Schooling.ability, Diver.ability, ShoalStrike.ability };
            List<SpecialTriggeredAbility> spec = new List<SpecialTriggeredAbility>() { Basilo.ability };
            // The fully qualified name reaches the same field that the BundleOfTotems import above
            // would allow.
            List<Tribe> tribes = new List<Tribe>() { BundleOfTotems.Plugin.AquaticTribe };
            List<Trait> traits = null;
            string desclearn = null;
            string descunlock = null;
            string dlc = null;
            #endregion
            SigilSetupUtility.SimpleCard(name, displayname, power, cost, meta, desc, att, hp, bones, list, tex, emissive, portrait, app, tribes, traits, desclearn, descunlock, pregen, randomch, dlc, spec, SpecialStatIcon.None);
        }
    }
}
