/*
 * Defines the Nanotyrannus card and registers it under the "Sauria" prefix. SimpleCardPrep builds
 * the CardInfo, two extended properties are set on it, and CardManager.Add registers it last. The
 * pool key is held in a local, while "Sauria_TRex" is written inline; both store the string
 * "true".
 */
using DiskCardGame;
using AllTheSigils;
using InscryptionAPI.Card;
using SauriaSigils;
using UnityEngine;
using NevernamedsSigils;
using System.Collections.Generic;
namespace SauriaCards
{
    internal static class Nanotyrannus
    {
        public static void Init()
        {
            string cardID = "Nanotyrannus";
            string cardName = "Nanotyrannus";
            string temple = null;
            int attack = 2;
            int health = 2;
            string description = "Living in the shadow of the King does not make this beast any less formidable.";
            int bloodCost = 2;
            int bonesCost = 0;
            int energyCost = 0;
            int randomAbilityCode = 1;
            Texture2D cardPortrait = SauriaCardsMain.Tools.LoadTexture("Sauria_Nano.png");
            Texture2D cardPortraitEmission = SauriaCardsMain.Tools.LoadTexture("Sauria_Nano_emission.png");
            Texture2D cardPixelPortrait = SauriaCardsMain.Tools.LoadTexture("Sauria_NanoP.png");
            List<CardMetaCategory> metaCategories = new List<CardMetaCategory>
            {
                CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer
            };
            // Ability.Strafe is a base game sigil, paired here with one from the imported sigil
            // library.
            List<Ability> abilities = new List<Ability>
            {
                Ability.Strafe, void_BonePicker.ability
            };
            List<SpecialTriggeredAbility> TriggeredSigils = null;
            List<Tribe> tribes = new List<Tribe>
            {
                Tribe.Reptile
            };
            List<Trait> traits = null;
            string animatedPortrait = null;
            // A flipped portrait name is given here, where most cards in this set pass null.
            string flippedPortrait = "Sauria_Trex";
            string AlternatePortrait = null;
            List<CardAppearanceBehaviour.Appearance> appearanceBehaviours = null;
            CardInfo newCard = SigilSetupUtility.SimpleCardPrep(cardID, cardName, attack, health, metaCategories, description, bloodCost, bonesCost, energyCost,
                abilities, cardPortrait, cardPortraitEmission, cardPixelPortrait, appearanceBehaviours, tribes, traits, animatedPortrait, flippedPortrait, temple,
                randomAbilityCode, AlternatePortrait, TriggeredSigils);
            // This card can spawn in the theropod pool.
            string idforTheropodSpawns = "Sauria_TheropodPool";
            // Uses the same key and the same string value as the other theropod cards, so code
            // scanning for the pool finds all of them the same way.
            newCard.SetExtendedProperty(idforTheropodSpawns, "true");
            newCard.SetExtendedProperty("Sauria_TRex", "true");
            // Both tags are set before this call, so the registered card carries them.
            CardManager.Add("Sauria", newCard);
        }
    }
}
