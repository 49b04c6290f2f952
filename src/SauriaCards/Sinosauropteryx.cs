/*
 * Registers the Sinosauropteryx card in three steps. SigilSetupUtility.SimpleCardPrep builds the
 * card from the locals, SetExtendedProperty adds a custom key to that card, and only then is the
 * tagged card handed to SigilSetupUtility.ACard. The property is therefore already on the card
 * when ACard receives it.
 */
using InscryptionAPI.Card;
using AllTheSigils;
using SauriaSigils;
using Pixelplacement;
using UnityEngine;
using DiskCardGame;
using System.Collections.Generic;
using NevernamedsSigils;
using SauriaCards;
using static SauriaCardsMain.Tools;

namespace SauriaCards
{
    internal static class Sinosauropteryx
    {
        public static void Init()
        {
            string cardId = "Sino";
            string cardName = "Sinosauropteryx";
            string cardDescription = "The sneaky Sinosauropteryx, a feathered reptilian pest resembling a racoon in more than appearance.";
            int blood = 1;
            int energy = 0;
            int bone = 0;
            int attack = 1;
            int health = 1;
            string portrait = "Sauria_Sino.png";
            string emissivePortrait = "Sauria_Sino_emission.png";
            string pixelPortrait = "Sauria_SinoP.png";
            string defaultEvolutionName = null;
            int evolveTurns = 1;
            string iceCubeName = null;
            List<CardAppearanceBehaviour.Appearance> appearanceBehavior = null;
            string tailName = null;
            string evolveName = null;
            List<CardMetaCategory> metaCategories = new List<CardMetaCategory>() { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };

            // Ability(ies)
            List<Ability> abilities = new List<Ability>() { void_Thief.ability, HastyEscape.ability};
            // Besides its two sigils, the card carries the SauriaCardsSpec.Sino special triggered
            // ability. Both lists go into the prep call together.
            List<SpecialTriggeredAbility> specAbils = new List<SpecialTriggeredAbility>() { SauriaCardsSpec.Sino.ability };
            //Tribe(s)
            List<Tribe> tribes = new List<Tribe>() { Tribe.Reptile, Tribe.Bird };

            //Traits
            List<Trait> traits = null;

            //Card
            var card = SigilSetupUtility.SimpleCardPrep(cardId, cardName, attack, health, metaCategories, cardDescription, blood, bone, energy, abilities, LoadTexture(portrait), LoadTexture(emissivePortrait), LoadTexture(pixelPortrait), appearanceBehavior, tribes, traits, tailName, evolveName, defaultEvolutionName, evolveTurns, iceCubeName, specAbils);
            // The Sauria_TheropodPool value is stored as the string "true" rather than a bool.
            // Stokesosaurus and Stygimoloch set the same key with the same string, so all three
            // carry an identical value.
            card.SetExtendedProperty("Sauria_TheropodPool", "true");
            SigilSetupUtility.ACard(card);
        }
    }
}
