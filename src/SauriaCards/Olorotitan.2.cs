/*
 * Defines the Olorotitan card, a 2/6 reptile with three sigils, and registers it under the
 * "Sauria" prefix. SimpleCardPrep builds the CardInfo, a hadrosaur pool tag is added, and
 * CardManager.Add registers it. It is the only card in this set tagged for that pool rather than
 * the theropod pool.
 */
using DiskCardGame;
using AllTheSigils;
using InscryptionAPI.Card;
using SauriaSigils;
using UnityEngine;
using System.Collections.Generic;
using NevernamedsSigils;
namespace SauriaCards
{
    internal static class Olorotitan
    {
        public static void Init()
        {
            string cardID = "Olo";
            string cardName = "Olorotitan";
            string temple = null;
            int attack = 2;
            int health = 6;
            string description = "This Olorotitan is more concerned about helping its allies than itself. Such altruism.";
            // Two costs are charged at once: blood (2) and bones (4).
            int bloodCost = 2;
            int bonesCost = 4;
            int energyCost = 0;
            int randomAbilityCode = 1;
            Texture2D cardPortrait = SauriaCardsMain.Tools.LoadTexture("Sauria_Olo.png");
            Texture2D cardPortraitEmission = SauriaCardsMain.Tools.LoadTexture("Sauria_Olo_emission.png");
            Texture2D cardPixelPortrait = SauriaCardsMain.Tools.LoadTexture("Sauria_OloP.png");
            List<CardMetaCategory> metaCategories = new List<CardMetaCategory>
            {
                CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer
            };
            List<Ability> abilities = new List<Ability>
            {
                Nurture.ability, Embolden.ability, void_Grazing.ability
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
            // Despite the local's name, this string is the key of an extended property marking the
            // hadrosaur pool, not a sigil.
            string newHadrosaurSigil = "Sauria_HadroPool";
            newCard.SetExtendedProperty(newHadrosaurSigil, "true");
            // Registered after tagging, so the pool property is present on the added card.
            CardManager.Add("Sauria", newCard);
        }
    }
}
