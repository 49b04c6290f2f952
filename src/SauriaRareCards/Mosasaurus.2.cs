/*
 * Defines the Mosasaurus rare card, a 3/6 costing three blood, and registers it through
 * SigilSetupUtility.SimpleCard without keeping the result. Its three sigils come from the imported
 * sigil libraries, and it belongs to both the Reptile tribe and the aquatic tribe.
 */
using DiskCardGame;
using AllTheSigils;
using SauriaSigils;
using UnityEngine;
using NevernamedsSigils;
using System.Collections.Generic;
using BundleOfTotems;
namespace SauriaRareCards
{
    internal static class Mosasaurus
    {
        public static void Init()
        {
            string cardID = "Mosasaurus";
            string cardName = "Mosasaurus";
            string temple = null;
            int attack = 3;
            int health = 6;
            string description = "This aquatic behemoth is no less vicious than any land-dwelling titan of its time.";
            int bloodCost = 3;
            int bonesCost = 0;
            int energyCost = 0;
            int randomAbilityCode = 1;
            Texture2D cardPortrait = SauriaCardsMain.Tools.LoadTexture("Sauria_Mosa.png");
            Texture2D cardPortraitEmission = SauriaCardsMain.Tools.LoadTexture("Sauria_Mosa_emission.png");
            Texture2D cardPixelPortrait = SauriaCardsMain.Tools.LoadTexture("Sauria_MosaP.png");
            // Listed only for GBCPack, like the other rare cards in this set.
            List<CardMetaCategory> metaCategories = new List<CardMetaCategory>
            {
                CardMetaCategory.GBCPack
            };
            List<Ability> abilities = new List<Ability>
            {
                Lurk.ability, Bully.ability, BloodGusher.ability
            };
            List<SpecialTriggeredAbility> TriggeredSigils = null;
            // Both tribes are passed, so the card counts as Reptile and aquatic at the same time.
            List<Tribe> tribes = new List<Tribe>
            {
                Tribe.Reptile, Plugin.AquaticTribe
            };
            List<Trait> traits = null;
            string animatedPortrait = null;
            string flippedPortrait = null;
            string AlternatePortrait = null;
            List<CardAppearanceBehaviour.Appearance> appearanceBehaviours = null;
            SigilSetupUtility.SimpleCard(cardID, cardName, attack, health, metaCategories, description, bloodCost, bonesCost, energyCost,
                abilities, cardPortrait, cardPortraitEmission, cardPixelPortrait, appearanceBehaviours, tribes, traits, animatedPortrait, flippedPortrait, temple,
                randomAbilityCode, AlternatePortrait, TriggeredSigils);
        }
    }
}
