/*
 * Registers one card, the Giant Ground Sloth, when Init runs. Init fills a local for each card
 * setting and passes them all to SigilSetupUtility.SimpleCard in one positional call. The
 * portrait, emission and pixel textures are loaded inline through LoadTexture, which comes from
 * the static Tools import. The class keeps no state of its own.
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
    internal static class GiantGroundSloth
    {
        public static void Init()
        {
            string cardId = "Slo";
            string cardName = "Giant Ground Sloth";
            string cardDescription = "The Giant Ground Sloth, a massive beast far surpassing its modern relatives. It is much less friendly than you would think.";
            int blood = 0;
            int energy = 0;
            // The price is paid purely in bones: 8, with blood and energy both at 0.
            int bone = 8;
            int attack = 2;
            int health = 5;
            string portrait = "Sauria_Slo.png";
            string emissivePortrait = "Sauria_Slo_emission.png";
            string pixelPortrait = "Sauria_SloP.png";
            string defaultEvolutionName = null;
            int evolveTurns = 1;
            string iceCubeName = null;
            List<CardAppearanceBehaviour.Appearance> appearanceBehavior = null;
            // Unlike the other cards in this set, this one passes a tail card name instead of null.
            string tailName = "Tail_Furry";
            string evolveName = null;
            // These two categories let the card be offered at choice nodes and by the trader. With
            // no Rare category and a null appearance list, it keeps the default background.
            List<CardMetaCategory> metaCategories = new List<CardMetaCategory>() { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };

            // Ability(ies)
            List<Ability> abilities = new List<Ability>() { Outburst.ability, Territorial.ability, Dismember.ability };
            // Tribes and special triggered abilities are both null, so the card has no tribe. The
            // three sigils above are its only abilities.
            List<SpecialTriggeredAbility> specAbils = null;
            //Tribe(s)
            List<Tribe> tribes = null;

            //Traits
            List<Trait> traits = null;

            //Card
            SigilSetupUtility.SimpleCard(cardId, cardName, attack, health, metaCategories, cardDescription, blood, bone, energy, abilities, LoadTexture(portrait), LoadTexture(emissivePortrait), LoadTexture(pixelPortrait), appearanceBehavior, tribes, traits, tailName, evolveName, defaultEvolutionName, evolveTurns, iceCubeName, specAbils);
        }
    }
}
