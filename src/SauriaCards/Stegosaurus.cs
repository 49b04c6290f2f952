/*
 * Registers the Stegosaurus, a 2/4 that costs six bones and carries two sigils, as a common card.
 * Init gathers the settings into locals and passes them positionally to
 * SigilSetupUtility.SimpleCard. One custom property is set on the card that call returns, and the
 * card is then passed to SigilSetupUtility.ACard.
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
    internal static class Stegosaurus
    {
        public static void Init()
        {
            //Card Data
            string cardId = "Stego";
            string cardName = "Stegosaurus";
            string cardDescription = "This territorial Stegosaurus is not willing to share room with anyone, friend or foe.";
            int blood = 0;
            int energy = 0;
            // The price is 6 bones, with blood and energy at 0.
            int bone = 6;
            int attack = 2;
            int health = 4;
            string portrait = "Sauria_Stego.png";
            string emissivePortrait = "Sauria_Stego_emission.png";
            string pixelPortrait = "Sauria_StegoP.png";
            string defaultEvolutionName = null;
            int evolveTurns = 1;
            string iceCubeName = null;
            List<CardAppearanceBehaviour.Appearance> appearanceBehavior = null;
            string tailName = null;
            string evolveName = null;
            // The choice-node and trader categories plus a null appearance list make this a
            // common. The Rare cards instead pair the Rare category with RareCardBackground.
            List<CardMetaCategory> metaCategories = new List<CardMetaCategory>() { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };

            // Ability(ies)
            List<Ability> abilities = new List<Ability>() { Territorial.ability, Wounding.ability };
            // No special triggered ability is set, so Territorial and Wounding are its only
            // abilities.
            List<SpecialTriggeredAbility> specAbils = null;
            //Tribe(s)
            List<Tribe> tribes = new List<Tribe>() { Tribe.Reptile };

            //Traits
            List<Trait> traits = null;

            //Card
            var card = SigilSetupUtility.SimpleCard(cardId, cardName, attack, health, metaCategories, cardDescription, blood, bone, energy, abilities, LoadTexture(portrait), LoadTexture(emissivePortrait), LoadTexture(pixelPortrait), appearanceBehavior, tribes, traits, tailName, evolveName, defaultEvolutionName, evolveTurns, iceCubeName, specAbils);
            // SauriaSpecialMerge is stored as the bool true, not the string "true" used for the
            // theropod and pterosaur keys. Spinosaurus sets the same key to the same bool.
            card.SetExtendedProperty("SauriaSpecialMerge", true);
            SigilSetupUtility.ACard(card);
        }
    }
}
