/*
 * Registers the Stygimoloch, a 1/1 for one blood with two sigils, as a common card. SimpleCardPrep
 * builds it from the locals, SetExtendedProperty tags it with Sauria_TheropodPool, and ACard
 * receives the tagged card, all in one chained call.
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
    internal static class Stygimoloch
    {
        public static void Init()
        {
            //Card Data
            string cardId = "Styg";
            string cardName = "Stygimoloch";
            string cardDescription = "Stygimoloch, a stubborn beast with an unpleasant attitude. It won't go down without a fight.";
            int blood = 1;
            int energy = 0;
            int bone = 0;
            int attack = 1;
            int health = 1;
            string portrait = "Sauria_Styg.png";
            string emissivePortrait = "Sauria_Styg_emission.png";
            string pixelPortrait = "Sauria_StygP.png";
            string defaultEvolutionName = null;
            int evolveTurns = 1;
            string iceCubeName = null;
            List<CardAppearanceBehaviour.Appearance> appearanceBehavior = null;
            string tailName = null;
            // This null goes unused. The registration call passes "Sauria_Pachy" directly in the
            // evolve slot instead, along with an evolveTurns value of 1.
            string evolveName = null;
            // The card is offered at choice nodes and by the trader. The null appearance list
            // means it gets no rare background.
            List<CardMetaCategory> metaCategories = new List<CardMetaCategory>() { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };

            // Ability(ies)
            List<Ability> abilities = new List<Ability>() { void_Ram.ability, DesperatePush.ability };
            // No special triggered ability is set. The theropod tag added at registration is the
            // only thing beyond the plain card data.
            List<SpecialTriggeredAbility> specAbils = null;
            //Tribe(s)
            List<Tribe> tribes = new List<Tribe>() { Tribe.Reptile};

            //Traits
            List<Trait> traits = null;

            //Card
            SigilSetupUtility.ACard(SigilSetupUtility.SimpleCardPrep(cardId, cardName, attack, health, metaCategories, cardDescription, blood, bone, energy, abilities, LoadTexture(portrait), LoadTexture(emissivePortrait), LoadTexture(pixelPortrait), appearanceBehavior, tribes, traits, tailName, "Sauria_Pachy", defaultEvolutionName, evolveTurns, iceCubeName, specAbils).SetExtendedProperty("Sauria_TheropodPool", "true"));
        }
    }
}
