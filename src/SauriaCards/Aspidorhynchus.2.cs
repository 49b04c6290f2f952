/*
 * Registers the Aspidorhynchus card through SigilSetupUtility.SimpleCard. Its tribe is not a
 * base-game Tribe value but one read from BundleOfTotems.Plugin, which is why that namespace is
 * imported.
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
using NevernamedsSigils;
using AllTheSigils;
using BundleOfTotems;

namespace SauriaCards
{
    static class Aspidorhynchus
    {
        public static void Init()
        {
            #region SIMPLE CARD SETUP
            //FIELDS
            string name = "Asp";
            string displayname = "Aspidorhynchus";
            string pregen = null;
            // The cheapest card in this set. power, cost and att are each 1 and hp is 0, all
            // passed by position.
            int power = 1;
            int cost = 1;
            string desc = "There is much bigger fish out there, but Aspidorhynchus is still perfectly capable of biting your fingers off.";
            int att = 1;
            int hp = 0;
            int bones = 0;
            int randomch = 1;
            Texture2D tex = Tools.LoadTexture("Sauria_Asp.png");
            Texture2D emissive = Tools.LoadTexture("Sauria_Asp_emission.png");
            Texture2D portrait = Tools.LoadTexture("Sauria_AspP.png");
            List<CardAppearanceBehaviour.Appearance> app = null;
            List<CardMetaCategory> meta = new List<CardMetaCategory>() { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };
            // Pairs a sigil field with the base game's Ability.SkeletonStrafe. The sigil field's
            // value is taken when Init runs.
            List<Ability> list = new List<Ability>() { void_SubmergedAmbush.ability, Ability.SkeletonStrafe };
            List<SpecialTriggeredAbility> spec = null;
            // AquaticTribe is read from BundleOfTotems.Plugin at call time. That field must
            // already hold its tribe value before Init runs, or the card gets whatever value it
            // held then.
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
