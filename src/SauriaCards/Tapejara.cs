/*
 * Registers the Tapejara, a 1/2 flier that costs four bones. SimpleCardPrep builds it with
 * "Sauria_Tupe" in the evolve slot, SetExtendedProperty then adds the Sauria_Ptero key, and ACard
 * is called last with the tagged card.
 */
using InscryptionAPI.Card;
using SauriaSigils;
using AllTheSigils;
using UnityEngine;
using DiskCardGame;
using System.Collections.Generic;
using NevernamedsSigils;
using static SauriaCardsMain.Tools;

namespace SauriaCards
{
    internal static class Tapejara
    {
        public static void Init()
        {
            //Card Data
            string cardId = "Tape";
            string cardName = "Tapejara";
            string cardDescription = "The illustrious Tapejara. It calls upon its kin to aid it in battle.";
            int blood = 0;
            int energy = 0;
            // The price is 4 bones, with blood and energy at 0.
            int bone = 4;
            int attack = 1;
            int health = 2;
            string portrait = "Sauria_Tape.png";
            string emissivePortrait = "Sauria_Tape_emission.png";
            string pixelPortrait = "Sauria_TapeP.png";
            string defaultEvolutionName = null;
            int evolveTurns = 1;
            string iceCubeName = null;
            List<CardAppearanceBehaviour.Appearance> appearanceBehavior = null;
            string tailName = null;
            // Left null and unused, because the prep call passes "Sauria_Tupe" directly in this
            // slot.
            string evolveName = null;
            List<CardMetaCategory> metaCategories = new List<CardMetaCategory>() { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };

            // Ability(ies)
            List<Ability> abilities = new List<Ability>() { void_TribalTutor.ability, Ability.Flying };
            List<SpecialTriggeredAbility> specAbils = null;
            // The card's only tribe is Reptile. The pterosaur grouping comes from a custom
            // property set after prep, not from a tribe.
            List<Tribe> tribes = new List<Tribe>() { Tribe.Reptile };
            List<Trait> traits = null;

            var card = SigilSetupUtility.SimpleCardPrep(cardId, cardName, attack, health, metaCategories, cardDescription, blood, bone, energy, abilities, LoadTexture(portrait), LoadTexture(emissivePortrait), LoadTexture(pixelPortrait), appearanceBehavior, tribes, traits, tailName, "Sauria_Tupe", defaultEvolutionName, evolveTurns, iceCubeName, specAbils);
            // No other card here sets this key. Its value is the string "true", the same form the
            // theropod tag uses.
            card.SetExtendedProperty("Sauria_Ptero", "true");//Tapejara is pterosaurian
            SigilSetupUtility.ACard(card);
        }
    }
}
