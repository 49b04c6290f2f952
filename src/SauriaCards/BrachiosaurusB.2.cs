/*
 * Registers the Brachiosaurus hatchling with SigilSetupUtility.SimpleCard. It carries the base
 * game's Evolve sigil. In the slot other SimpleCard files fill with descunlock it passes
 * Sauria_Brachio, which matches the adult card's internal name Brachio.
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
    static class BrachiosaurusB
    {
        public static void Init()
        {
            #region SIMPLE CARD SETUP
            //FIELDS
            string name = "BrachioB";
            string displayname = "Brachiosaurus Hatchling";
            string pregen = null;
            int power = 0;
            int cost = 3;
            string desc = "A Brachiosaurus hatchling. It will take some time for it to reach its full size.";
            int att = 1;
            int hp = 0;
            int bones = 0;
            // randomch is 2 here and 1 in every other file of this set. It is passed straight
            // through, so what it weights is decided inside SimpleCard.
            int randomch = 2;
            Texture2D tex = Tools.LoadTexture("Sauria_BrachioB.png");
            Texture2D emissive = Tools.LoadTexture("Sauria_BrachioB_emission.png");
            Texture2D portrait = Tools.LoadTexture("Sauria_BrachioBP.png");
            List<CardAppearanceBehaviour.Appearance> app = null;
            List<CardMetaCategory> meta = new List<CardMetaCategory>() { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };
            // DebuffEnemy and Evolve are base-game abilities, and Abstain is read from a static
            // sigil field when Init runs. Unlike the other sauropods, this card does not list
            // TailOnHit.
            List<Ability> list = new List<Ability>() { Ability.DebuffEnemy, Abstain.ability, Ability.Evolve };
            List<SpecialTriggeredAbility> spec = new List<SpecialTriggeredAbility>() { Sauropod.ability };
            List<Tribe> tribes = new List<Tribe>() { Tribe.Reptile };
            List<Trait> traits = null;
            string lineSecondary = null;
            // Nothing here derives this literal from the adult file. If that file's name ever
            // changes from Brachio, this string has to change with it.
            string lineFirst = "Sauria_Brachio";
            string dlc = null;
            #endregion
            SigilSetupUtility.SimpleCard(name, displayname, power, cost, meta, desc, att, hp, bones, list, tex, emissive, portrait, app, tribes, traits, lineSecondary, lineFirst, pregen, randomch, dlc, spec, SpecialStatIcon.None);
        }
    }
}
