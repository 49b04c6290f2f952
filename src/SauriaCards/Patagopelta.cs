/*
 * Registers the Patagopelta card, a one-blood 1/2 reptile, by collecting its data into locals and
 * handing them positionally to SigilSetupUtility.SimpleCard.
 */
using System.Collections.Generic;
using UnityEngine;
using DiskCardGame;
using InscryptionAPI.Card;
using BepInEx;
using HarmonyLib;
using SauriaCardsMain;
using SauriaSigils;
using System.Linq;
using AllTheSigils;

namespace SauriaCards
{
    internal static class Patagopelta
    {
        public static void Init()
        {
            string name = "Pata";
            string displayname = "Patagopelta";
            string defaultEvolutionName = null;
            int attack = 1;
            int health = 2;
            string description = "While far from the biggest armored dinosaur, Patagopelta is still perfectly capable of enduring blows.";
            int bloodCost = 1;
            int bonesCost = 0;
            int energyCost = 0;
            int evolveTurns = 1;
            // Each of the three textures is loaded separately from a file named after the short
            // name "Pata".
            Texture2D mainImage = SauriaCardsMain.Tools.LoadTexture("Sauria_Pata.png");
            Texture2D emission = SauriaCardsMain.Tools.LoadTexture("Sauria_Pata_emission.png");
            Texture2D pixel = SauriaCardsMain.Tools.LoadTexture("Sauria_PataP.png");
            var metaCategories = new List<CardMetaCategory> { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };
            // The only sigil comes from void_ThickShell and is read at Init time. No special
            // triggered abilities are attached.
            var sigils = new List<Ability> { void_ThickShell.ability };
            List<SpecialTriggeredAbility> specialAbilities = null;
            var tribes = new List<Tribe> { Tribe.Reptile };
            List<Trait> traits = null;
            string tailName = null;
            string evolveName = null;
            string iceCubeName = null;
            List<CardAppearanceBehaviour.Appearance> appearances = null;
            // No SetExtendedProperty or ACard call follows, so this card gets no extended
            // properties here and its return value is discarded.
            SigilSetupUtility.SimpleCard(name, displayname, attack, health, metaCategories, description, bloodCost, bonesCost, energyCost, sigils, mainImage, emission, pixel, appearances, tribes, traits, tailName, evolveName, defaultEvolutionName, evolveTurns, iceCubeName, specialAbilities);
        }
    }
}
