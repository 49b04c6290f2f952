/*
 * Builds the rare Ornithomimus and links its tail to Beautiful Feather by the name "Sauria_OrnF".
 * It sets an integer "CustomDistractionMax" extended property of 12 before passing the card to
 * ACard. It carries no pool tag, unlike the common cards built the same way.
 */
using System.Collections.Generic;
using SauriaSigils;
using SauriaCardsMain;
using DiskCardGame;
using NevernamedsSigils;
using InscryptionAPI.Card;
using UnityEngine;

namespace SauriaRareCards
{
    internal static class Ornithomimus
    {
        public static void Init()
        {
            string name = "Orn";
            string displayedName = "Ornithomimus";
            string defaultEvolutionName = null;
            int attack = 1;
            int health = 2;
            // Rare is its only category, so, unlike the common cards, it does not list TraderOffer
            // or ChoiceNode.
            List<CardMetaCategory> category = new List<CardMetaCategory> { CardMetaCategory.Rare };
            string description = "The vain Ornithomimus, a feast for the eyes. When threatened, it flees and leaves behind colorful feathers for predators to marvel at.";
            int bloodCost = 1;
            int bonesCost = 0;
            int energyCost = 0;
            int evolveTurns = 1;
            Texture2D texture = Tools.LoadTexture("Sauria_Orn.png");
            Texture2D emission = Tools.LoadTexture("Sauria_Orn_emission.png");
            Texture2D pixel = Tools.LoadTexture("Sauria_OrnP.png");

            // Distraction is the only sigil, and its value is read when Init runs.
            List<Ability> ability = new List<Ability> { Distraction.ability };
            List<SpecialTriggeredAbility> special = null;

            List<Tribe> tribeOverride = new List<Tribe>() { Tribe.Reptile, Tribe.Bird };
            List<Trait> forceTraits = null;

            // Points to the card named "OrnF" with the "Sauria_" prefix. That card in turn names
            // "Sauria_Orn" as its evolution.
            string tailName = "Sauria_OrnF";
            string evolveName = null;
            string iceCubeName = null;
            // Only the rare background, without the GoldEmission that Beautiful Feather adds.
            List<CardAppearanceBehaviour.Appearance> cardAppearance = new List<CardAppearanceBehaviour.Appearance>() { CardAppearanceBehaviour.Appearance.RareCardBackground};
            CardInfo card = SigilSetupUtility.SimpleCardPrep(
                name,
                displayedName,
                attack,
                health,
                category,
                description,
                bloodCost,
                bonesCost,
                energyCost,
                ability,
                texture,
                emission,
                pixel,
                cardAppearance,
                tribeOverride,
                forceTraits,
                tailName,
                evolveName,
                defaultEvolutionName,
                evolveTurns,
                iceCubeName,
                special,
                SpecialStatIcon.None);
            // Set as the int 12, not a string, unlike the "true" pool tags on other cards.
            CardExtensions.SetExtendedProperty(card, "CustomDistractionMax", 12);
            // ACard receives the card only after this property is set.
            SigilSetupUtility.ACard(card);
        }
    }
}
