/*
 * Registers the rare Archelon card through SigilSetupUtility.SimpleCard. Like the other three
 * files in this namespace, it uses the GBCPack meta category instead of ChoiceNode and TraderOffer
 * and adds the GoldEmission appearance.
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
using NevernamedsSigils;
using AllTheSigils;

namespace SauriaRareCards
{
    static class Archelon
    {
        public static void Init()
        {
            #region SIMPLE CARD SETUP
            //FIELDS
            string name = "Arch";
            string displayname = "Archelon";
            string pregen = null;
            int power = 1;
            int cost = 4;
            string desc = "The wise Archelon. It fortifies its allies upon entering the battle.";
            int att = 3;
            int hp = 0;
            int bones = 0;
            int randomch = 1;
            Texture2D tex = Tools.LoadTexture("Sauria_Arch.png");
            Texture2D emissive = Tools.LoadTexture("Sauria_Arch_emission.png");
            Texture2D portrait = Tools.LoadTexture("Sauria_ArchP.png");
            // GoldEmission is the only appearance behaviour given to this card.
            List<CardAppearanceBehaviour.Appearance> app = new List<CardAppearanceBehaviour.Appearance>() { CardAppearanceBehaviour.Appearance.GoldEmission };
            List<CardMetaCategory> meta = new List<CardMetaCategory>() { CardMetaCategory.GBCPack };
            List<Ability> list = new List<Ability>() { Omniguardian.ability, void_ThickShell.ability };
            // Arch is a special triggered ability of its own, not the Sauropod ability the common
            // reptiles share.
            List<SpecialTriggeredAbility> spec = new List<SpecialTriggeredAbility>() { Arch.ability };
            // Mixes the base game's Reptile with AquaticTribe, whose value is read from
            // BundleOfTotems.Plugin when Init runs. The name is fully qualified, so this file does
            // not import BundleOfTotems.
            List<Tribe> tribes = new List<Tribe>() { Tribe.Reptile, BundleOfTotems.Plugin.AquaticTribe  };
            List<Trait> traits = null;
            string desclearn = null;
            string descunlock = null;
            string dlc = null;
            #endregion
            SigilSetupUtility.SimpleCard(name, displayname, power, cost, meta, desc, att, hp, bones, list, tex, emissive, portrait, app, tribes, traits, desclearn, descunlock, pregen, randomch, dlc, spec, SpecialStatIcon.None);
        }
    }
}
