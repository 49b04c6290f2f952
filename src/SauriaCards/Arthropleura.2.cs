/*
 * Registers the Arthropleura card with one SigilSetupUtility.SimpleCard call. Unlike the sauropods
 * it has no special triggered ability, so spec is passed as null, and its only tribe is the base
 * game's Insect.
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
using AllTheSigils;

namespace SauriaCards
{
    static class Arthropleura
    {
        public static void Init()
        {
            #region SIMPLE CARD SETUP
            //FIELDS
            string name = "Arth";
            string displayname = "Arthropleura";
            string pregen = null;
            // power is 0 here, the only zero among the common cards apart from the Brachiosaurus
            // hatchling. The value goes to SimpleCard unchanged, and nothing in this method checks
            // it.
            int power = 0;
            int cost = 3;
            string desc = "Arthropleura, an oversized centipede with a taste for decaying plants. Its movements are unpredictable.";
            int att = 2;
            int hp = 0;
            int bones = 0;
            int randomch = 1;
            Texture2D tex = Tools.LoadTexture("Sauria_Arth.png");
            Texture2D emissive = Tools.LoadTexture("Sauria_Arth_emission.png");
            Texture2D portrait = Tools.LoadTexture("Sauria_ArthP.png");
            List<CardAppearanceBehaviour.Appearance> app = null;
            List<CardMetaCategory> meta = new List<CardMetaCategory>() { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };
            // Three sigils, each read from a static ability field when Init runs. If one of those
            // fields has not been assigned yet, the list records the value it holds at that
            // moment.
            List<Ability> list = new List<Ability>() { void_ThickShell.ability, ErraticMarch.ability, SprinterStrike.ability };
            List<SpecialTriggeredAbility> spec = null;
            List<Tribe> tribes = new List<Tribe>() { Tribe.Insect };
            List<Trait> traits = null;
            string desclearn = null;
            string descunlock = null;
            string dlc = null;
            #endregion
            SigilSetupUtility.SimpleCard(name, displayname, power, cost, meta, desc, att, hp, bones, list, tex, emissive, portrait, app, tribes, traits, desclearn, descunlock, pregen, randomch, dlc, spec, SpecialStatIcon.None);
        }
    }
}
