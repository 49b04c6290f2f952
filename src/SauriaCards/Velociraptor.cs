/*
 * Registers Velociraptor, a one-blood 1/1 reptile-and-bird with DoubleStrike and the Raptor
 * special ability. It adds two extended properties and then passes the card to
 * SigilSetupUtility.ACard. Its evolveTurns of 1 and evolveName feed SimpleCard alongside the other
 * stats.
 */
using System.Collections.Generic;
using UnityEngine;
using DiskCardGame;
using InscryptionAPI.Card;
using BepInEx;
using HarmonyLib;
using SauriaCardsMain;
using SauriaSigils;
using NevernamedsSigils;

namespace SauriaCards
{
    internal static class Velociraptor
    {
        public static void Init()
        {
            string name = "Velo";
            string displayname = "Velociraptor";
            string defaultEvolutionName = null;
            int attack = 1;
            int health = 1;
            string description = "The swift Velociraptor, a tiny menace of the desert. Were you expecting something bigger?";
            int bloodCost = 1;
            int bonesCost = 0;
            int energyCost = 0;
            int evolveTurns = 1;
            Texture2D mainImage = SauriaCardsMain.Tools.LoadTexture("Sauria_Velo.png");
            Texture2D emission = SauriaCardsMain.Tools.LoadTexture("Sauria_Velo_emission.png");
            Texture2D pixel = SauriaCardsMain.Tools.LoadTexture("Sauria_VeloP.png");
            var metaCategories = new List<CardMetaCategory> { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };
            var sigils = new List<Ability> { Ability.DoubleStrike };
            // This is the same Raptor.ability that Utahraptor uses, and Utahraptor also sets the
            // theropod pool flag.
            var specialAbilities = new List<SpecialTriggeredAbility> { Raptor.ability };
            var tribes = new List<Tribe> { Tribe.Reptile, Tribe.Bird };
            List<Trait> traits = null;
            string tailName = null;
            // The evolve-into card name is not built from this card's name; it reuses the
            // "Sauria_Deinon" name.
            string evolveName = "Sauria_Deinon";
            string iceCubeName = null;
            List<CardAppearanceBehaviour.Appearance> appearances = null;
            // The card is kept in a local so that a second property can be added before
            // registration.
            var card = SigilSetupUtility.SimpleCard(name, displayname, attack, health, metaCategories, description, bloodCost, bonesCost, energyCost, sigils, mainImage, emission, pixel, appearances, tribes, traits, tailName, evolveName, defaultEvolutionName, evolveTurns, iceCubeName, specialAbilities).SetExtendedProperty("Sauria_TheropodPool", "true");
            // This flag is stored as the bool true, not the string "true" used for
            // Sauria_TheropodPool, so code reading this key back gets a bool.
            card.SetExtendedProperty("SauriaSpecialMerge", true);
            // ACard runs last, after both properties are set on the card.
            SigilSetupUtility.ACard(card);
        }
    }
}
