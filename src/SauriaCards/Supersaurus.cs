/*
 * Registers the Supersaurus, a 0/10 with four sigils and the SauriaCardsSpec.Sauropod special
 * ability, in a single SimpleCard call. The locals are passed positionally, and the three textures
 * are loaded inline through LoadTexture from the static Tools import. Unlike the cards built with
 * SimpleCardPrep, no custom property is set on it.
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
    internal static class Supersaurus
    {
        public static void Init()
        {
            //Card Data
            string cardId = "Sup";
            string cardName = "Supersaurus";
            string cardDescription = "The altruistic Supersaurus. It is determined to use what's left of its essence to support its comrades.";
            int blood = 1;
            int energy = 0;
            // Both prices are set here: blood 1 and 9 bones. The other bone-priced cards in this
            // set leave blood at 0.
            int bone = 9;
            // Attack 0 with health 10 gives this card the highest health in these files;
            // Spinosaurus2 is next at 7.
            int attack = 0;
            int health = 10;
            string portrait = "Sauria_Sup.png";
            string emissivePortrait = "Sauria_Sup_emission.png";
            string pixelPortrait = "Sauria_SupP.png";
            string defaultEvolutionName = null;
            int evolveTurns = 1;
            string iceCubeName = null;
            List<CardAppearanceBehaviour.Appearance> appearanceBehavior = null;
            string tailName = null;
            string evolveName = null;
            // The choice-node and trader categories with a null appearance list make it a common,
            // even though it carries both a blood and a bone price.
            List<CardMetaCategory> metaCategories = new List<CardMetaCategory>() { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };

            // Ability(ies)
            List<Ability> abilities = new List<Ability>() { NevernamedsSigils.Medicinal.ability, GreaterNurture.ability, Caretaker.ability, Ability.Reach };
            // The Sauropod special triggered ability is attached alongside the four sigils. No
            // other card in these files uses it.
            List<SpecialTriggeredAbility> specAbils = new List<SpecialTriggeredAbility>() { SauriaCardsSpec.Sauropod.ability };
            //Tribe(s)
            List<Tribe> tribes = new List<Tribe>() {Tribe.Reptile};

            //Traits
            List<Trait> traits = null;

            //Card
            SigilSetupUtility.SimpleCard(cardId, cardName, attack, health, metaCategories, cardDescription, blood, bone, energy, abilities, LoadTexture(portrait), LoadTexture(emissivePortrait), LoadTexture(pixelPortrait), appearanceBehavior, tribes, traits, tailName, evolveName, defaultEvolutionName, evolveTurns, iceCubeName, specAbils);
        }
    }
}
