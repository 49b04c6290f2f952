/*
 * Registers the first Spinosaurus form, a rare 2/4 for two blood. SimpleCardPrep builds it, three
 * custom properties are set on the result, and ACard then receives the card. Spinosaurus2 repeats
 * the first two properties but not the third.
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
    internal static class Spinosaurus
    {
        public static void Init()
        {
            //Card Data
            string cardId = "Spino";
            string cardName = "Spinosaurus";
            string cardDescription = "A bizarre reptile of monstrous size, few marine animals can evade its narrow jaws.";
            int blood = 2;
            int energy = 0;
            int bone = 0;
            int attack = 2;
            int health = 4;
            string portrait = "Sauria_Spino.png";
            string emissivePortrait = "Sauria_Spino_emission.png";
            string pixelPortrait = "Sauria_SpinoP.png";
            string defaultEvolutionName = null;
            int evolveTurns = 1;
            string iceCubeName = null;
            List<CardAppearanceBehaviour.Appearance> appearanceBehavior = new List<CardAppearanceBehaviour.Appearance> { CardAppearanceBehaviour.Appearance.RareCardBackground };
            string tailName = null;
            string evolveName = null;
            List<CardMetaCategory> metaCategories = new List<CardMetaCategory>() { CardMetaCategory.Rare };

            // Ability(ies)
            List<Ability> abilities = new List<Ability>() { SauriaCardsSpec.FisherStrike.ability, Diver.ability };
            // The SauriaCardsSpec.Spino special triggered ability is only on this form;
            // Spinosaurus2 passes null in this slot.
            List<SpecialTriggeredAbility> specAbils = new List<SpecialTriggeredAbility>() { SauriaCardsSpec.Spino.ability };
            //Tribe(s)
            List<Tribe> tribes = new List<Tribe>() { Tribe.Reptile };

            //Traits
            List<Trait> traits = null;

            //Card
            var card = SigilSetupUtility.SimpleCardPrep(cardId, cardName, attack, health, metaCategories, cardDescription, blood, bone, energy, abilities, LoadTexture(portrait), LoadTexture(emissivePortrait), LoadTexture(pixelPortrait), appearanceBehavior, tribes, traits, tailName, evolveName, defaultEvolutionName, evolveTurns, iceCubeName, specAbils);
            // Spinosaurus2 sets the same Sauria_Spino key to the same string, so both forms share
            // this flag despite having different card ids.
            card.SetExtendedProperty("Sauria_Spino", "true");
            // Both Spinosaurus forms point this key at the same card name, Sauria_Mawsonia2.
            card.SetExtendedProperty("SauriaFisherOverride", "Sauria_Mawsonia2");
            // Of the three keys, only this one is stored as a bool rather than a string, and
            // Spinosaurus2 does not set it. Stegosaurus is the other card that sets it.
            card.SetExtendedProperty("SauriaSpecialMerge", true);
            SigilSetupUtility.ACard(card);
        }
    }
}
