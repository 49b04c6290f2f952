/*
 * Defines the Majungasaurus card and registers it under the "Sauria" prefix. Init turns the locals
 * below into a CardInfo through SigilSetupUtility.SimpleCardPrep, tags it with two extended
 * properties, and only then hands it to CardManager.Add, so both tags are on the card when it is
 * registered.
 */
using DiskCardGame;
using InscryptionAPI.Card;
using SauriaSigils;
using UnityEngine;
using System.Collections.Generic;
namespace SauriaCards
{
    internal static class Majungasaurus
    {
        /// <summary>
        /// Cannibalistic.ability and ViciousGrowth.ability are read when this runs, so whatever
        /// value they hold at that moment is used; both sigils must be set up before Init is
        /// called.
        /// </summary>
        public static void Init()
        {
            string cardID = "Maj";
            string cardName = "Majungasaurus";
            string temple = null;
            int attack = 2;
            int health = 2;
            string description = "The voracious Majungasaurus. It will not hesitate to devour its own comrades to sate its hunger.";
            int bloodCost = 2;
            int bonesCost = 0;
            int energyCost = 0;
            int randomAbilityCode = 1;
            Texture2D cardPortrait = SauriaCardsMain.Tools.LoadTexture("Sauria_Maj.png");
            Texture2D cardPortraitEmission = SauriaCardsMain.Tools.LoadTexture("Sauria_Maj_emission.png");
            Texture2D cardPixelPortrait = SauriaCardsMain.Tools.LoadTexture("Sauria_MajP.png");
            // Choice nodes and the trader are the two places listed for offering this card.
            List<CardMetaCategory> metaCategories = new List<CardMetaCategory>
            {
                CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer
            };
            List<Ability> abilities = new List<Ability>
            {
                Cannibalistic.ability, ViciousGrowth.ability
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
            CardInfo newCard = SigilSetupUtility.SimpleCardPrep(cardID, cardName, attack, health, metaCategories, description, bloodCost, bonesCost, energyCost,
                abilities, cardPortrait, cardPortraitEmission, cardPixelPortrait, appearanceBehaviours, tribes, traits, animatedPortrait, flippedPortrait, temple,
                randomAbilityCode, AlternatePortrait, TriggeredSigils);
            // This card can spawn in the theropod pool.
            newCard.SetExtendedProperty("Sauria_TheropodPool", "true");
            // This value is a boolean, while the pool tag above is the string "true"; code reading
            // either key has to expect the matching type.
            newCard.SetExtendedProperty("Sauria_CannibalBuff", true);
            // Registration comes last, so the card is added with both properties already set.
            CardManager.Add("Sauria", newCard);
        }
    }
}
