/*
 * Defines the Masiakasaurus card, a 1/1 bought with bones, and registers it under the "Sauria"
 * prefix. SimpleCardPrep turns the locals into a CardInfo, the theropod pool tag is added to it,
 * and CardManager.Add registers the finished card.
 */
using DiskCardGame;
using InscryptionAPI.Card;
using SauriaSigils;
using UnityEngine;
using System.Collections.Generic;
namespace SauriaCards
{
    internal static class Masiakasaurus
    {
        public static void Init()
        {
            string cardID = "Masi";
            string cardName = "Masiakasaurus";
            string temple = null;
            int attack = 1;
            int health = 1;
            string description = "Masiakasaurus, a bizarre dinosaur of unimpressive size. It does not stay in battle for long.";
            // The three costs are separate fields; only bones are charged here (2), with blood and
            // energy left at 0.
            int bloodCost = 0;
            int bonesCost = 2;
            int energyCost = 0;
            int randomAbilityCode = 1;
            Texture2D cardPortrait = SauriaCardsMain.Tools.LoadTexture("Sauria_Masi.png");
            Texture2D cardPortraitEmission = SauriaCardsMain.Tools.LoadTexture("Sauria_Masi_emission.png");
            Texture2D cardPixelPortrait = SauriaCardsMain.Tools.LoadTexture("Sauria_MasiP.png");
            List<CardMetaCategory> metaCategories = new List<CardMetaCategory>
            {
                CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer
            };
            // TacticalRetreat.ability is read at call time, so that sigil must be set up before
            // Init runs.
            List<Ability> abilities = new List<Ability>
            {
                TacticalRetreat.ability
            };
            // Passing null for triggered sigils, traits, extra portraits and appearance means none
            // of them are supplied for this card.
            List<SpecialTriggeredAbility> TriggeredSigils = null;
            List<Tribe> tribes = new List<Tribe>
            {
                Tribe.Reptile
            };
            List<Trait> traits = null;
            string animatedPortrait = null;
            string flippedPortrait = null;
            string AlternatePortrait = null;
            List<CardAppearanceBehaviour.Appearance> appearanceBehaviours = null;
            CardInfo newCard = SigilSetupUtility.SimpleCardPrep(cardID, cardName, attack, health, metaCategories, description, bloodCost, bonesCost, energyCost,
                abilities, cardPortrait, cardPortraitEmission, cardPixelPortrait, appearanceBehaviours, tribes, traits, animatedPortrait, flippedPortrait, temple,
                randomAbilityCode, AlternatePortrait, TriggeredSigils);
            // This card can spawn in the theropod pool.
            newCard.SetExtendedProperty("Sauria_TheropodPool", "true");
            // Added after the extended property is set, so the registered card carries the tag.
            CardManager.Add("Sauria", newCard);
        }
    }
}
