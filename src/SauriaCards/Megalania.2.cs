/*
 * Defines the Megalania card, a 2/4 reptile with a mixed cost, and registers it through
 * SigilSetupUtility.SimpleCard. Its three sigils come from the imported sigil libraries, so their
 * ability values must be set before Init runs. No CardInfo is kept, so unlike the cards built with
 * SimpleCardPrep it gets no extended properties.
 */
using DiskCardGame;
using AllTheSigils;
using SauriaSigils;
using UnityEngine;
using NevernamedsSigils;
using System.Collections.Generic;
namespace SauriaCards
{
    internal static class Megalania
    {
        public static void Init()
        {
            string cardID = "Megal";
            string cardName = "Megalania";
            string temple = null;
            int attack = 2;
            int health = 4;
            string description = "The monstrous Megalania. A single bite from this oversized reptile is enough to cripple most beasts.";
            // Both blood and bones are nonzero, so playing it takes one sacrifice plus five bones.
            int bloodCost = 1;
            int bonesCost = 5;
            int energyCost = 0;
            int randomAbilityCode = 1;
            Texture2D cardPortrait = SauriaCardsMain.Tools.LoadTexture("Sauria_Megal.png");
            Texture2D cardPortraitEmission = SauriaCardsMain.Tools.LoadTexture("Sauria_Megal_emission.png");
            Texture2D cardPixelPortrait = SauriaCardsMain.Tools.LoadTexture("Sauria_MegalP.png");
            List<CardMetaCategory> metaCategories = new List<CardMetaCategory>
            {
                CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer
            };
            List<Ability> abilities = new List<Ability>
            {
                Wounding.ability,
                void_Toxin_Deadly.ability, void_Toxin_Sickness.ability
            };
            List<SpecialTriggeredAbility> TriggeredSigils = null;
            List<Tribe> tribes = new List<Tribe>
            {
                Tribe.Reptile
            };
            // Traits, extra portraits and appearance behaviours are all left null, so the card
            // gets none of them.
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
