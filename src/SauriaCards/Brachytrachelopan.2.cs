/*
 * Registers the Brachytrachelopan card with one SigilSetupUtility.SimpleCard call. The shared
 * Sauropod special ability groups it with the other sauropods.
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

namespace SauriaCards
{
    static class Brachytrachelopan
    {
        public static void Init()
        {
            #region SIMPLE CARD SETUP
            //FIELDS
            string name = "Bra";
            string displayname = "Brachytrachelopan";
            string pregen = null;
            int power = 2;
            // att 0 and hp 6 follow Apatosaurus in filling hp rather than att. Argentinosaurus and
            // Brachiosaurus do the opposite.
            int cost = 4;
            string desc = "Brachytrachelopan, a bizarre creature for its kind. Though it lacks their characteristic long neck, its long tail makes up for its absence.";
            int att = 0;
            int hp = 6;
            int bones = 0;
            int randomch = 1;
            Texture2D tex = Tools.LoadTexture("Sauria_Bra.png");
            Texture2D emissive = Tools.LoadTexture("Sauria_Bra_emission.png");
            Texture2D portrait = Tools.LoadTexture("Sauria_BraP.png");
            List<CardAppearanceBehaviour.Appearance> app = null;
            List<CardMetaCategory> meta = new List<CardMetaCategory>() { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };
            // SweepingStrikeLeft is a static sigil field read when Init runs. It is paired with
            // the base game's TailOnHit, which every sauropod here except the hatchling also
            // lists.
            List<Ability> list = new List<Ability>() { SweepingStrikeLeft.ability, Ability.TailOnHit };
            List<SpecialTriggeredAbility> spec = new List<SpecialTriggeredAbility>() { Sauropod.ability };
            List<Tribe> tribes = new List<Tribe>() { Tribe.Reptile };
            List<Trait> traits = null;
            string desclearn = null;
            string descunlock = null;
            // pregen, traits, desclearn, descunlock and dlc are all null. They are passed only so
            // the call matches SimpleCard's full argument list.
            string dlc = null;
            #endregion
            SigilSetupUtility.SimpleCard(name, displayname, power, cost, meta, desc, att, hp, bones, list, tex, emissive, portrait, app, tribes, traits, desclearn, descunlock, pregen, randomch, dlc, spec, SpecialStatIcon.None);
        }
    }
}
