/*
 * Registers the second Spinosaurus form under the id Spino2, with the same display name as the
 * first. It is a rare-background 3/7 for three blood with four sigils. SimpleCardPrep builds it,
 * the Sauria_Spino flag and SauriaFisherOverride are set to the same values as on the first form,
 * and ACard receives the card.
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

namespace SauriaRareCards
{
    internal static class Spinosaurus2
    {
        public static void Init()
        {
            //Card Data
            string cardId = "Spino2";
            string cardName = "Spinosaurus";
            string cardDescription = "The monstrous Spinosaurus, the only being worthy of challenging the King.";
            // This form is larger than the first: blood 3 for a 3/7, against blood 2 for a 2/4.
            int blood = 3;
            int energy = 0;
            int bone = 0;
            int attack = 3;
            int health = 7;
            string portrait = "Sauria_Spino2.png";
            string emissivePortrait = "Sauria_Spino2_emission.png";
            string pixelPortrait = "Sauria_Spino2P.png";
            string defaultEvolutionName = null;
            int evolveTurns = 1;
            string iceCubeName = null;
            List<CardAppearanceBehaviour.Appearance> appearanceBehavior = new List<CardAppearanceBehaviour.Appearance>() {CardAppearanceBehaviour.Appearance.RareCardBackground};
            string tailName = null;
            // No metaCategories local exists here, and the call below passes null in that slot.
            // This card therefore has no category, unlike the first form, which is Rare.
            string evolveName = null;

            // Ability(ies)
            List<Ability> abilities = new List<Ability>() { void_Consumer.ability, void_Vicious.ability, GrudgeBearer.ability, Diver.ability};
            // No special triggered ability is set. The first form's SauriaCardsSpec.Spino ability
            // is not carried over.
            List<SpecialTriggeredAbility> specAbils = null;
            //Tribe(s)
            List<Tribe> tribes = new List<Tribe>() { Tribe.Reptile };

            //Traits
            List<Trait> traits = null;

            //Card
            var card = SigilSetupUtility.SimpleCardPrep(cardId, cardName, attack, health, null, cardDescription, blood, bone, energy, abilities, LoadTexture(portrait), LoadTexture(emissivePortrait), LoadTexture(pixelPortrait), appearanceBehavior, tribes, traits, tailName, evolveName, defaultEvolutionName, evolveTurns, iceCubeName, specAbils);
            card.SetExtendedProperty("Sauria_Spino", "true");
            card.SetExtendedProperty("SauriaFisherOverride", "Sauria_Mawsonia2");
            // Unlike the first form, no SauriaSpecialMerge property is set before the card goes to
            // ACard.
            SigilSetupUtility.ACard(card);
        }
    }
}
