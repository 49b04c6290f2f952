/*
 * Defines the Megalodon rare card and registers it under the "Sauria" prefix. SimpleCardPrep
 * builds the CardInfo, three gut-override extended properties are set on it, and CardManager.Add
 * registers it last. Its only meta category is GBCPack, so it is not among the choice-node or
 * trader cards.
 */
using DiskCardGame;
using AllTheSigils;
using SauriaSigils;
using UnityEngine;
using NevernamedsSigils;
using System.Collections.Generic;
using BundleOfTotems;
using InscryptionAPI.Card;
namespace SauriaRareCards
{
    internal static class Megalodon
    {
        public static void Init()
        {
            string cardID = "Megalodon";
            string cardName = "Megalodon";
            string temple = null;
            int attack = 5;
            int health = 4;
            string description = "The titanic Megalodon, an apex predator plagued by insatiable hunger. Make sure it always has prey to feast on.";
            int bloodCost = 4;
            int bonesCost = 0;
            int energyCost = 0;
            int randomAbilityCode = 1;
            Texture2D cardPortrait = SauriaCardsMain.Tools.LoadTexture("Sauria_Megalodon.png");
            Texture2D cardPortraitEmission = SauriaCardsMain.Tools.LoadTexture("Sauria_Megalodon_emission.png");
            Texture2D cardPixelPortrait = SauriaCardsMain.Tools.LoadTexture("Sauria_MegalodonP.png");
            // GBCPack is the sole category here, unlike the common cards, which use ChoiceNode and
            // TraderOffer.
            List<CardMetaCategory> metaCategories = new List<CardMetaCategory>
            {
                CardMetaCategory.GBCPack
            };
            List<Ability> abilities = new List<Ability>
            {
                BloodDependent.ability, TrophyHunter.ability, Ravenous.ability
            };
            List<SpecialTriggeredAbility> TriggeredSigils = null;
            List<Tribe> tribes = new List<Tribe>
            {
                Plugin.AquaticTribe
            };
            List<Trait> traits = null;
            string animatedPortrait = null;
            string flippedPortrait = null;
            string AlternatePortrait = null;
            List<CardAppearanceBehaviour.Appearance> appearanceBehaviours = null;
            CardInfo newCard = SigilSetupUtility.SimpleCardPrep(cardID, cardName, attack, health, metaCategories, description, bloodCost, bonesCost, energyCost, abilities, cardPortrait, cardPortraitEmission, cardPixelPortrait, appearanceBehaviours, tribes, traits, animatedPortrait, flippedPortrait, temple, randomAbilityCode, AlternatePortrait, TriggeredSigils);
            // Three separate keys carry the same card name, "Sauria_FMeat", so changing what this
            // card yields means editing all three lines.
            newCard.SetExtendedProperty("DisembowelGutOverride", "Sauria_FMeat");
            newCard.SetExtendedProperty("ExplodingCorpseGutOverride", "Sauria_FMeat");
            newCard.SetExtendedProperty("GutSpewerGutOverride", "Sauria_FMeat");
            // Added only after all three overrides are set, so the registered card carries every
            // one of them.
            CardManager.Add("Sauria", newCard);
        }
    }
}
