/*
 * Registers the Chungkingosaurus card. Its stats, costs, three textures, sigil and tribe are
 * gathered into locals and passed in one positional call to SigilSetupUtility.SimpleCard.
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
    internal static class Chungkingosaurus
    {
        public static void Init()
        {
            string name = "Chun";
            string displayname = "Chungkingosaurus";
            string defaultEvolutionName = null;
            int attack = 1;
            int health = 2;
            string description = "Though it may not be eager to hurt other creatures, you do not want to get near the tail of Chungkingosaurus.";
            int bloodCost = 1;
            int bonesCost = 0;
            int energyCost = 0;
            int evolveTurns = 1;
            // The main, emission and pixel textures are each loaded by file name through
            // Tools.LoadTexture every time Init runs.
            Texture2D mainImage = SauriaCardsMain.Tools.LoadTexture("Sauria_Chun.png");
            Texture2D emission = SauriaCardsMain.Tools.LoadTexture("Sauria_Chun_emission.png");
            Texture2D pixel = SauriaCardsMain.Tools.LoadTexture("Sauria_ChunP.png");
            var metaCategories = new List<CardMetaCategory> {CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer};
            // Wounding.ability is read when Init runs, so the card gets whatever value that static
            // field holds at that moment.
            var sigils = new List<Ability> {SauriaSigils.Wounding.ability};
            List<SpecialTriggeredAbility> specialAbilities = null;
            var tribes = new List<Tribe> {Tribe.Reptile};
            List<Trait> traits = null;
            string tailName = null;
            string evolveName = null;
            string iceCubeName = null;
            List<CardAppearanceBehaviour.Appearance> appearances = null;
            // Every argument is positional and several neighbours share a type, so their order has
            // to match SimpleCard's parameters. The return value is dropped here, unlike the cards
            // that pass it on to ACard.
            SigilSetupUtility.SimpleCard(name, displayname, attack, health, metaCategories, description, bloodCost, bonesCost, energyCost, sigils, mainImage, emission, pixel, appearances, tribes, traits, tailName, evolveName, defaultEvolutionName, evolveTurns, iceCubeName, specialAbilities);
        }
    }
}
