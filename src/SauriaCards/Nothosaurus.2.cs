/*
 * Defines the Nothosaurus card, a 1/3 reptile bought with bones, and registers it through
 * SigilSetupUtility.SimpleCard. All values are set as locals first and then passed in SimpleCard's
 * fixed parameter order; nothing is done with the card after that call.
 */
using DiskCardGame;
using InscryptionAPI.Card;
using SauriaSigils;
using UnityEngine;
using System.Collections.Generic;
using NevernamedsSigils;
namespace SauriaCards
{
    internal static class Nothosaurus
    {
        public static void Init()
        {
            string cardID = "Noth";
            string cardName = "Nothosaurus";
            string temple = null;
            int attack = 1;
            int health = 3;
            string description = "Though this Nothosaurus is clumsy on land, it is an adept swimmer with a mouth full of sharp teeth.";
            // Only bones are charged: five, with blood and energy at 0.
            int bloodCost = 0;
            int bonesCost = 5;
            int energyCost = 0;
            int randomAbilityCode = 1;
            Texture2D cardPortrait = SauriaCardsMain.Tools.LoadTexture("Sauria_Noth.png");
            Texture2D cardPortraitEmission = SauriaCardsMain.Tools.LoadTexture("Sauria_Noth_emission.png");
            Texture2D cardPixelPortrait = SauriaCardsMain.Tools.LoadTexture("Sauria_NothP.png");
            List<CardMetaCategory> metaCategories = new List<CardMetaCategory>
            {
                CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer
            };
            // Wounding is also given to Megalania; both cards read the same Wounding.ability value
            // at call time.
            List<Ability> abilities = new List<Ability>
            {
                Wounding.ability, TrainedSwimmer.ability
            };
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
            // The arguments are positional, so swapping two values of the same type, such as
            // attack and health, would still compile but build a different card.
            SigilSetupUtility.SimpleCard(cardID, cardName, attack, health, metaCategories, description, bloodCost, bonesCost, energyCost,
                abilities, cardPortrait, cardPortraitEmission, cardPixelPortrait, appearanceBehaviours, tribes, traits, animatedPortrait, flippedPortrait, temple,
                randomAbilityCode, AlternatePortrait, TriggeredSigils);
        }
    }
}
