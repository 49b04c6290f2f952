/*
 * Registers the rare Brontosaurus through SigilSetupUtility.SimpleCard. It is the only rare card
 * that carries the Sauropod special ability, which links it to the common sauropods. It keeps the
 * GBCPack category and GoldEmission appearance of the rare set.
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

namespace SauriaRareCards
{
    static class Brontosaurus
    {
        public static void Init()
        {
            #region SIMPLE CARD SETUP
            //FIELDS
            string name = "Bronto";
            string displayname = "Brontosaurus";
            string pregen = null;
            // power 3, cost 6, att 0 and hp 10 sit close to Apatosaurus (2, 7, 0, 12) and are
            // passed in the same positions.
            int power = 3;
            int cost = 6;
            string desc = "Brontosaurus, the so-called thunderbringer. Its name may not be entirely unearned.";
            int att = 0;
            int hp = 10;
            int bones = 0;
            int randomch = 1;
            Texture2D tex = Tools.LoadTexture("Sauria_Bronto.png");
            Texture2D emissive = Tools.LoadTexture("Sauria_Bronto_emission.png");
            Texture2D portrait = Tools.LoadTexture("Sauria_BrontoP.png");
            List<CardAppearanceBehaviour.Appearance> app = new List<CardAppearanceBehaviour.Appearance>() { CardAppearanceBehaviour.Appearance.GoldEmission };
            List<CardMetaCategory> meta = new List<CardMetaCategory>() { CardMetaCategory.GBCPack };
            // GroundSmash and void_Electric are read from static sigil fields when Init runs.
            // TailOnHit is a base-game value.
            List<Ability> list = new List<Ability>() { GroundSmash.ability, void_Electric.ability, Ability.TailOnHit };
            // Reuses Sauropod here, while Archelon, Basilosaurus and Big Al each get a special
            // ability of their own.
            List<SpecialTriggeredAbility> spec = new List<SpecialTriggeredAbility>() { Sauropod.ability };
            List<Tribe> tribes = new List<Tribe>() { Tribe.Reptile };
            List<Trait> traits = null;
            string desclearn = null;
            string descunlock = null;
            string dlc = null;
            #endregion
            SigilSetupUtility.SimpleCard(name, displayname, power, cost, meta, desc, att, hp, bones, list, tex, emissive, portrait, app, tribes, traits, desclearn, descunlock, pregen, randomch, dlc, spec, SpecialStatIcon.None);
        }
    }
}
