/*
 * Registers the adult Brachiosaurus through SigilSetupUtility.SimpleCard under the internal name
 * Brachio. The hatchling file refers to that name as Sauria_Brachio in its lineFirst argument.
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
    static class Brachiosaurus
    {
        public static void Init()
        {
            #region SIMPLE CARD SETUP
            //FIELDS
            string name = "Brachio";
            string displayname = "Brachiosaurus";
            string pregen = null;
            int power = 2;
            // cost is 8, att is 3 and hp is 0. The hatchling that names this card passes cost 3
            // and att 1.
            int cost = 8;
            string desc = "The mighty Brachiosaurus. It can use its immense size to draw aggressors away from allies.";
            int att = 3;
            int hp = 0;
            int bones = 0;
            int randomch = 1;
            // The art file names are literals, not built from name, so changing name leaves these
            // loads unchanged.
            Texture2D tex = Tools.LoadTexture("Sauria_Brachio.png");
            Texture2D emissive = Tools.LoadTexture("Sauria_Brachio_emission.png");
            Texture2D portrait = Tools.LoadTexture("Sauria_BrachioP.png");
            List<CardAppearanceBehaviour.Appearance> app = null;
            List<CardMetaCategory> meta = new List<CardMetaCategory>() { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };
            // TemptingTarget and Bastion are read from static ability fields when Init runs.
            // TailOnHit is a base-game Ability value.
            List<Ability> list = new List<Ability>() { TemptingTarget.ability, Bastion.ability, Ability.TailOnHit };
            // Shares the Sauropod special ability with the hatchling, so both cards carry it.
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
