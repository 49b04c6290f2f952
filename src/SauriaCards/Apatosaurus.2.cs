/*
 * Registers the Apatosaurus card. Its stats, art, sigils, tribe and pool categories are gathered
 * into locals and handed to SigilSetupUtility.SimpleCard in one call. Init holds no state and
 * returns nothing, so any registration happens inside SimpleCard.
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
using SauriaCardsSpec;
using SauriaCardsMain;
using NevernamedsSigils;

namespace SauriaCards
{
    static class Apatosaurus
    {
        public static void Init()
        {
            #region SIMPLE CARD SETUP
            //FIELDS
            string name = "Apa";
            string displayname = "Apatosaurus";
            string pregen = null;
            // The four numbers power, cost, att and hp are passed by position, not by name. Where
            // each one lands in the SimpleCard argument list fixes its meaning, so swapping two
            // locals in the call changes the card even if the names stay right.
            int power = 2;
            int cost = 7;
            string desc = "The formidable Apatosaurus. It doesn't need to be the biggest of its kind to crush enemies into dust.";
            int att = 0;
            int hp = 12;
            int bones = 0;
            int randomch = 1;
            Texture2D tex = Tools.LoadTexture("Sauria_Apa.png");
            Texture2D emissive = Tools.LoadTexture("Sauria_Apa_emission.png");
            Texture2D portrait = Tools.LoadTexture("Sauria_ApaP.png");
            List<CardAppearanceBehaviour.Appearance> app = null;
            List<CardMetaCategory> meta = new List<CardMetaCategory>() { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };
            // Outburst.ability and SplashDamage.ability are static fields read at the moment Init
            // runs, so the list records whatever values they hold then. TailOnHit is a base-game
            // Ability value.
            List<Ability> list = new List<Ability>() { Outburst.ability, SplashDamage.ability, Ability.TailOnHit };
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
