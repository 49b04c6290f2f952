/*
 * Registers one card by gathering its stats, costs, textures, sigils and tribes in local variables
 * and passing them all in a single call to SigilSetupUtility.SimpleCard. No other step follows
 * that call. Init is the only member and keeps no state between calls.
 */
using DiskCardGame;
using SauriaSigils;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace SauriaCards
{
    internal static class Ichthyosaurus
    {
        public static void Init()
        {
            string nameInput = "Icht";
            string displayedNameInput = "Ichthyosaurus";
            string defaultEvolutionNameInput = null;
            int attackInput = 1;
            int healthInput = 3;
            string flavourInput = "The swift Ichthyosaurus. It can attack submerged foes in the blink of an eye.";
            int bloodCostInput = 0;
            // The card costs four bones only. Blood and energy stay at zero.
            int bonesCostInput = 4;
            int energyCostInput = 0;
            int evolveTurnsInput = 1;
            // Three textures are loaded by file name through SauriaCardsMain.Tools.LoadTexture:
            // the card art, its emission layer and the pixel version. SimpleCard receives them in
            // that same order.
            Texture2D defaultTextureInput = SauriaCardsMain.Tools.LoadTexture("Sauria_Icht.png");
            Texture2D emissiveTextureInput = SauriaCardsMain.Tools.LoadTexture("Sauria_Icht_emission.png");
            Texture2D pixelTextureInput = SauriaCardsMain.Tools.LoadTexture("Sauria_IchtP.png");
            List<CardMetaCategory> metaCategoriesInput = new List<CardMetaCategory>() { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };
            // Pairs a SauriaSigils ability with the base-game Submerge ability.
            List<Ability> abilitiesListInput = new List<Ability> { SauriaSigils.ShoalStrike.ability, Ability.Submerge };
            List<SpecialTriggeredAbility> specialAbilityList = null;
            // The second tribe is read from a static field of the BundleOfTotems plugin, so it
            // holds whatever that field contains when Init runs.
            List<Tribe> tribesInput = new List<Tribe>() { Tribe.Reptile, BundleOfTotems.Plugin.AquaticTribe };
            List<Trait> traitsListInput = null;
            String tailNameInput = null;
            String evolveNameInput = null;
            String iceCubeNameInput = null;
            List<CardAppearanceBehaviour.Appearance> appearanceList = null;

            // Arguments are positional, so their order must match SimpleCard's parameters.
            // Swapping two ints such as attack and health would still compile and would produce a
            // different card.
            SigilSetupUtility.SimpleCard(nameInput, displayedNameInput, attackInput, healthInput, metaCategoriesInput, flavourInput, bloodCostInput, bonesCostInput, energyCostInput, abilitiesListInput, defaultTextureInput, emissiveTextureInput, pixelTextureInput, appearanceList, tribesInput, traitsListInput, tailNameInput, evolveNameInput, defaultEvolutionNameInput, evolveTurnsInput, iceCubeNameInput, specialAbilityList);
        }
    }
}
