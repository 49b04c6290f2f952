/*
 * Defines the Nigersaurus card, a 1/4 reptile costing two blood, and registers it through
 * SigilSetupUtility.SimpleCard without keeping the result. It is one of the few cards here that
 * passes special triggered abilities alongside its regular sigils, and all of them go to the card
 * in the same call.
 */
using DiskCardGame;
using InscryptionAPI.Card;
using SauriaSigils;
using SauriaCardsSpec;
using UnityEngine;
using System.Collections.Generic;
using NevernamedsSigils;
namespace SauriaCards
{
    internal static class Nigersaurus
    {
        public static void Init()
        {
            string cardID = "Nige";
            string cardName = "Nigersaurus";
            string temple = null;
            int attack = 1;
            int health = 4;
            string description = "Nigersaurus, a beast with countless teeth. It loses many while feeding, but they regrow just as quickly.";
            // Only blood is charged: two, with bones and energy at 0.
            int bloodCost = 2;
            int bonesCost = 0;
            int energyCost = 0;
            int randomAbilityCode = 1;
            Texture2D cardPortrait = SauriaCardsMain.Tools.LoadTexture("Sauria_Nige.png");
            Texture2D cardPortraitEmission = SauriaCardsMain.Tools.LoadTexture("Sauria_Nige_emission.png");
            Texture2D cardPixelPortrait = SauriaCardsMain.Tools.LoadTexture("Sauria_NigeP.png");
            List<CardMetaCategory> metaCategories = new List<CardMetaCategory>
            {
                CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer
            };
            // Ability.RandomAbility is the base game's random-sigil placeholder, listed here next
            // to a library sigil.
            List<Ability> abilities = new List<Ability>
            {
                BandageWeaver.ability, Ability.RandomAbility
            };
            // Triggered abilities need their own list because SpecialTriggeredAbility is a
            // separate type from Ability; both lists are passed to SimpleCard.
            List<SpecialTriggeredAbility> TriggeredSigils = new List<SpecialTriggeredAbility>
            {
                Sauropod.ability, Nig.ability
            };
            List<Tribe> tribes = new List<Tribe>
            {
                Tribe.Reptile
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
