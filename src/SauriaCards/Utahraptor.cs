/*
 * Registers Utahraptor, a 3/4 reptile-and-bird card costing two blood and four bones. It is marked
 * for the theropod pool and then passed to SigilSetupUtility.ACard.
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
    internal static class Utahraptor
    {
        public static void Init()
        {
            string name = "Utah";
            string displayname = "Utahraptor";
            string defaultEvolutionName = null;
            int attack = 3;
            int health = 4;
            string description = "Utahraptor, an unpleasantly large beast for its kind. It can disembowel you in seconds.";
            int bloodCost = 2;
            int bonesCost = 4;
            int energyCost = 0;
            int evolveTurns = 1;
            Texture2D mainImage = SauriaCardsMain.Tools.LoadTexture("Sauria_Utah.png");
            Texture2D emission = SauriaCardsMain.Tools.LoadTexture("Sauria_Utah_emission.png");
            Texture2D pixel = SauriaCardsMain.Tools.LoadTexture("Sauria_UtahP.png");
            var metaCategories = new List<CardMetaCategory> { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };
            // Ability.DoubleStrike is listed twice, so three entries reach SimpleCard in this
            // order, ending with Bonelust from NevernamedsSigils.
            var sigils = new List<Ability> { Ability.DoubleStrike, Ability.DoubleStrike, NevernamedsSigils.Bonelust.ability };
            // Raptor.ability goes in as a special triggered ability, kept separate from the sigil
            // list.
            var specialAbilities = new List<SpecialTriggeredAbility> {  Raptor.ability };
            var tribes = new List<Tribe> { Tribe.Reptile, Tribe.Bird};
            List<Trait> traits = null;
            string tailName = null;
            string evolveName = null;
            string iceCubeName = null;
            List<CardAppearanceBehaviour.Appearance> appearances = null;
            // SetExtendedProperty returns the card it was called on, so SimpleCard's result is
            // tagged with the string "true" under "Sauria_TheropodPool" before ACard receives it.
            SigilSetupUtility.ACard(SigilSetupUtility.SimpleCard(name, displayname, attack, health, metaCategories, description, bloodCost, bonesCost, energyCost, sigils, mainImage, emission, pixel, appearances, tribes, traits, tailName, evolveName, defaultEvolutionName, evolveTurns, iceCubeName, specialAbilities).SetExtendedProperty("Sauria_TheropodPool", "true"));
        }
    }
}
