/*
 * Builds the Argentinosaurus card and registers it through a single SigilSetupUtility.SimpleCard
 * call, passing literals for its stats, art files, sigils, tribe and pool categories.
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
    static class Argentinosaurus
    {
        public static void Init()
        {
            #region SIMPLE CARD SETUP
            //FIELDS
            string name = "Argen";
            string displayname = "Argentinosaurus";
            string pregen = null;
            int power = 2;
            // Here cost is 16, att is 4 and hp is 0. Other cards fill hp instead: Apatosaurus
            // passes att 0 and hp 12. So the split between these two slots varies from card to
            // card.
            int cost = 16;
            string desc = "The titanic Argentinosaurus, truly a sight to behold. Make sure to keep your distance if you do not wish to be crushed.";
            int att = 4;
            int hp = 0;
            int bones = 0;
            int randomch = 1;
            Texture2D tex = Tools.LoadTexture("Sauria_Argen.png");
            Texture2D emissive = Tools.LoadTexture("Sauria_Argen_emission.png");
            Texture2D portrait = Tools.LoadTexture("Sauria_ArgenP.png");
            List<CardAppearanceBehaviour.Appearance> app = null;
            List<CardMetaCategory> meta = new List<CardMetaCategory>() { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };
            // Mixes sigils from the imported namespaces with the base game's Ability.TailOnHit.
            // The Quake and Giant fields are read when Init runs.
            List<Ability> list = new List<Ability>() { Quake.ability, Giant.ability, Ability.TailOnHit };
            // Same Sauropod special ability as Apatosaurus, Brachiosaurus, its hatchling,
            // Brachytrachelopan and Brontosaurus.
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
