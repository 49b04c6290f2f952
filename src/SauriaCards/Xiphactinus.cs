/*
 * Registers Xiphactinus, a two-blood 2/2 card with void_DoubleAttack and MadeOfStone, through one
 * positional call to SigilSetupUtility.SimpleCard.
 */
using System.Collections.Generic;
using UnityEngine;
using DiskCardGame;
using InscryptionAPI.Card;
using BepInEx;
using HarmonyLib;
using SauriaCardsMain;
using SauriaSigils;
using AllTheSigils;

namespace SauriaCards
{
    internal static class Xiphactinus
    {
        public static void Init()
        {
            string name = "Xi";
            string displayname = "Xiphactinus";
            string defaultEvolutionName = null;
            int attack = 2;
            int health = 2;
            string description = "Xiphactinus, a monstrous fish with endless appetite. A single bite is not enough to sate it.";
            int bloodCost = 2;
            int bonesCost = 0;
            int energyCost = 0;
            int evolveTurns = 1;
            Texture2D mainImage = SauriaCardsMain.Tools.LoadTexture("Sauria_Xi.png");
            Texture2D emission = SauriaCardsMain.Tools.LoadTexture("Sauria_Xi_emission.png");
            Texture2D pixel = SauriaCardsMain.Tools.LoadTexture("Sauria_XiP.png");
            var metaCategories = new List<CardMetaCategory> { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };
            // The custom sigil is read from void_DoubleAttack.ability at Init time and listed
            // before the base-game MadeOfStone.
            var sigils = new List<Ability> { void_DoubleAttack.ability, Ability.MadeOfStone };
            List<SpecialTriggeredAbility> specialAbilities = null;
            // Unlike the reptile cards, the tribe comes from another plugin's
            // BundleOfTotems.Plugin.AquaticTribe field. It is read when Init runs, so the card
            // gets whatever value that field holds at that moment.
            var tribes = new List<Tribe> { BundleOfTotems.Plugin.AquaticTribe };
            List<Trait> traits = null;
            string tailName = null;
            string evolveName = null;
            string iceCubeName = null;
            List<CardAppearanceBehaviour.Appearance> appearances = null;
            // The returned card is discarded and no extended properties are set on it here.
            SigilSetupUtility.SimpleCard(name, displayname, attack, health, metaCategories, description, bloodCost, bonesCost, energyCost, sigils, mainImage, emission, pixel, appearances, tribes, traits, tailName, evolveName, defaultEvolutionName, evolveTurns, iceCubeName, specialAbilities);
        }
    }
}
