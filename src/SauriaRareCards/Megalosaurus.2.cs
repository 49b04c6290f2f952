/*
 * Defines the Megalosaurus rare card, a 2/3 reptile costing two blood, and registers it through
 * SigilSetupUtility.SimpleCard without keeping the result. It combines regular sigils, the Meg
 * triggered ability and a gold emission appearance, all passed in one call.
 */
using DiskCardGame;
using InscryptionAPI.Card;
using SauriaSigils;
using SauriaCardsSpec;
using UnityEngine;
using System.Collections.Generic;
namespace SauriaRareCards
{
    internal static class Megalosaurus
    {
        public static void Init()
        {
            string cardID = "Meg";
            string cardName = "Megalosaurus";
            string temple = null;
            int attack = 2;
            int health = 3;
            string description = "Megalosaurus, one of the first to be discovered. Though its own fame did not last, it paves the path for others to attain it.";
            int bloodCost = 2;
            int bonesCost = 0;
            int energyCost = 0;
            int randomAbilityCode = 1;
            Texture2D cardPortrait = SauriaCardsMain.Tools.LoadTexture("Sauria_Meg.png");
            Texture2D cardPortraitEmission = SauriaCardsMain.Tools.LoadTexture("Sauria_Meg_emission.png");
            Texture2D cardPixelPortrait = SauriaCardsMain.Tools.LoadTexture("Sauria_MegP.png");
            List<CardMetaCategory> metaCategories = new List<CardMetaCategory>
            {
                CardMetaCategory.GBCPack
            };
            // Ability.DoubleStrike appears twice; the list keeps both entries and passes them on
            // as given.
            List<Ability> abilities = new List<Ability>
            {
                GreaterEmbolden.ability, Ability.DoubleStrike, Ability.DoubleStrike
            };
            // Meg.ability is a SpecialTriggeredAbility, so it goes in this list rather than in the
            // sigil list.
            List<SpecialTriggeredAbility> TriggeredSigils = new List<SpecialTriggeredAbility>
            {
                Meg.ability
            };
            List<Tribe> tribes = new List<Tribe>
            {
                Tribe.Reptile
            };
            List<Trait> traits = null;
            string animatedPortrait = null;
            string flippedPortrait = null;
            string AlternatePortrait = null;
            // GoldEmission is a base game appearance behaviour; Ornithomimus and Woolly Mammoth
            // use it too, while Megalodon and Mosasaurus pass null.
            List<CardAppearanceBehaviour.Appearance> appearanceBehaviours = new List<CardAppearanceBehaviour.Appearance>
            {
                CardAppearanceBehaviour.Appearance.GoldEmission
            };
            SigilSetupUtility.SimpleCard(cardID, cardName, attack, health, metaCategories, description, bloodCost, bonesCost, energyCost,
                abilities, cardPortrait, cardPortraitEmission, cardPixelPortrait, appearanceBehaviours, tribes, traits, animatedPortrait, flippedPortrait, temple,
                randomAbilityCode, AlternatePortrait, TriggeredSigils);
        }
    }
}
