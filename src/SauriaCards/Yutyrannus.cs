/*
 * Registers Yutyrannus, a two-blood 2/2 reptile with Dismember and void_Familiar. It is built with
 * SimpleCardPrep instead of SimpleCard and tagged as both a theropod-pool card and a Sauria_TRex
 * card. Only then is it passed to SigilSetupUtility.ACard.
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
using NevernamedsSigils;

namespace SauriaCards
{
    internal static class Yutyrannus
    {
        public static void Init()
        {
            string name = "Yu";
            string displayname = "Yutyrannus";
            string defaultEvolutionName = null;
            int attack = 2;
            int health = 2;
            string description = "The fiendish Yutyrannus. It tears its prey apart while it's still alive.";
            int bloodCost = 2;
            int bonesCost = 0;
            int energyCost = 0;
            int evolveTurns = 1;
            Texture2D mainImage = SauriaCardsMain.Tools.LoadTexture("Sauria_Yu.png");
            Texture2D emission = SauriaCardsMain.Tools.LoadTexture("Sauria_Yu_emission.png");
            Texture2D pixel = SauriaCardsMain.Tools.LoadTexture("Sauria_YuP.png");
            var metaCategories = new List<CardMetaCategory> { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };
            // Dismember is named through SauriaSigils explicitly, and both sigil ids are read at
            // Init time.
            var sigils = new List<Ability> { SauriaSigils.Dismember.ability, void_Familiar.ability };
            List<SpecialTriggeredAbility> specialAbilities = null;
            var tribes = new List<Tribe> { Tribe.Reptile };
            List<Trait> traits = null;
            string tailName = null;
            // Reuses the "Sauria_TrexF" evolve-into card name rather than one built from "Yu".
            string evolveName = "Sauria_TrexF";
            string iceCubeName = null;
            List<CardAppearanceBehaviour.Appearance> appearances = null;
            // SimpleCardPrep takes the same positional arguments as SimpleCard. Its result is held
            // in a local so that properties can be set before ACard.
            var card = SigilSetupUtility.SimpleCardPrep(name, displayname, attack, health, metaCategories, description, bloodCost, bonesCost, energyCost, sigils, mainImage, emission, pixel, appearances, tribes, traits, tailName, evolveName, defaultEvolutionName, evolveTurns, iceCubeName, specialAbilities);
            card.SetExtendedProperty("Sauria_TheropodPool", "true");
            // Both flags are stored as the string "true", matching the theropod pool flag on
            // Utahraptor and Velociraptor.
            card.SetExtendedProperty("Sauria_TRex", "true");
            // Registration comes after both properties, so ACard sees them already set.
            SigilSetupUtility.ACard(card);
        }
    }
}
