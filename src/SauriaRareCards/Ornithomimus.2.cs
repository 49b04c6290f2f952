/*
 * Defines the Ornithomimus rare card and registers it under the "Sauria" prefix. SimpleCardPrep
 * builds the CardInfo, an integer extended property named CustomDistractionMax is set on it, and
 * CardManager.Add registers it last.
 */
using DiskCardGame;
using AllTheSigils;
using SauriaSigils;
using UnityEngine;
using NevernamedsSigils;
using System.Collections.Generic;
using InscryptionAPI.Card;
namespace SauriaRareCards
{
    internal static class Ornithomimus
    {
        public static void Init()
        {
            string cardID = "Orn";
            string cardName = "Ornithomimus";
            string temple = null;
            int attack = 1;
            int health = 2;
            string description = "The vain Ornithomimus, a feast for the eyes. When threatened, it flees and leaves behind colorful feathers for predators to marvel at.";
            int bloodCost = 1;
            int bonesCost = 0;
            int energyCost = 0;
            int randomAbilityCode = 1;
            Texture2D cardPortrait = SauriaCardsMain.Tools.LoadTexture("Sauria_Orn.png");
            Texture2D cardPortraitEmission = SauriaCardsMain.Tools.LoadTexture("Sauria_Orn_emission.png");
            Texture2D cardPixelPortrait = SauriaCardsMain.Tools.LoadTexture("Sauria_OrnP.png");
            List<CardMetaCategory> metaCategories = new List<CardMetaCategory>
            {
                CardMetaCategory.GBCPack
            };
            List<Ability> abilities = new List<Ability>
            {
                Distraction.ability
            };
            List<SpecialTriggeredAbility> TriggeredSigils = null;
            // Two tribes, Reptile and Bird, so the card counts as both.
            List<Tribe> tribes = new List<Tribe>
            {
                Tribe.Reptile, Tribe.Bird
            };
            List<Trait> traits = null;
            // An animated portrait name is given here while the flipped portrait stays null; the
            // other cards either pass null for both or set only the flipped one.
            string animatedPortrait = "Sauria_OrnF";
            string flippedPortrait = null;
            string AlternatePortrait = null;
            List<CardAppearanceBehaviour.Appearance> appearanceBehaviours = new List<CardAppearanceBehaviour.Appearance>
            {
                CardAppearanceBehaviour.Appearance.GoldEmission
            };
            CardInfo newCard = SigilSetupUtility.SimpleCardPrep(cardID, cardName, attack, health, metaCategories, description, bloodCost, bonesCost, energyCost,
                abilities, cardPortrait, cardPortraitEmission, cardPixelPortrait, appearanceBehaviours, tribes, traits, animatedPortrait, flippedPortrait, temple,
                randomAbilityCode, AlternatePortrait, TriggeredSigils);
            // Stored as an int, not a string, so code reading this key must read it as a number;
            // this card is given 12.
            newCard.SetExtendedProperty("CustomDistractionMax", 12);
            CardManager.Add("Sauria", newCard);
        }
    }
}
