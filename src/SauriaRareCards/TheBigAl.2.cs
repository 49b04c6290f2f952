/*
 * Prepares the rare Big Al card with SigilSetupUtility.SimpleCardPrep, marks the returned CardInfo
 * as one per deck and adds it to the API's card list under the Sauria prefix. It is the only card
 * in this set that takes the one-per-deck step. Unlike the other files that use SimpleCardPrep, it
 * sets no Sauria_TheropodPool property.
 */
using APICards = InscryptionAPI.Card;
using System.Collections.Generic;
using UnityEngine;
using BepInEx.Configuration;
using DiskCardGame;
using EasyFeedback.APIs;
using InscryptionAPI.Card;
using InscryptionAPI.Guid;
using InscryptionAPI.Helpers;
using UnityEngine.UI;
using InscryptionAPI.Pelts;
using SauriaSigils;
using static SauriaSigils.SigilSetupUtility;
using SauriaCardsMain;
using AllTheSigils;
using SauriaCardsSpec;

namespace SauriaRareCards
{
    static class TheBigAl
    {
        public static void Init()
        {
            #region SIMPLE CARD SETUP
            //FIELDS
            string name = "BigAl";
            string displayname = "Big Al";
            string pregen = null;
            int power = 2;
            int cost = 2;
            string desc = "Big Al, a female Allosaurus that has suffered greatly during its short life. Perhaps you can help this poor creature?";
            int att = 1;
            int hp = 2;
            int bones = 0;
            int randomch = 1;
            Texture2D tex = Tools.LoadTexture("Sauria_BigAl.png");
            Texture2D emissive = Tools.LoadTexture("Sauria_BigAl_emission.png");
            Texture2D portrait = Tools.LoadTexture("Sauria_BigAlP.png");
            // This collection initializer leaves out the empty parentheses used in the other
            // files. The resulting one-item list is the same.
            List<CardAppearanceBehaviour.Appearance> app = new List<CardAppearanceBehaviour.Appearance> { CardAppearanceBehaviour.Appearance.GoldEmission };
            List<CardMetaCategory> meta = new List<CardMetaCategory>() { CardMetaCategory.GBCPack };
            // Four sigils, the most of any card here, each read from a static field when Init
            // runs.
            List<Ability> list = new List<Ability>() { Persistent.ability, Hydra.ability, void_Injured.ability, void_Paralysis.ability };
            List<SpecialTriggeredAbility> spec = new List<SpecialTriggeredAbility>() { BigAl.ability };
            List<Tribe> tribes = new List<Tribe>() { Tribe.Reptile };
            List<Trait> traits = null;
            string desclearn = null;
            string descunlock = null;
            string dlc = null;
            #endregion
            CardInfo alo = SigilSetupUtility.SimpleCardPrep(name, displayname, power, cost, meta, desc, att, hp, bones, list, tex, emissive, portrait, app, tribes, traits, desclearn, descunlock, pregen, randomch, dlc, spec, SpecialStatIcon.None);
            // The result of SetOnePerDeck is what CardManager.Add receives, so the one-per-deck
            // setting is in place before the card is registered.
            CardManager.Add("Sauria", alo.SetOnePerDeck(true));
        }
    }
}
