/*
 * Registers Spicomellus as a rare 2/4 that costs seven bones, in one SimpleCard call with no
 * special ability and no custom property. LoadTexture from the static Tools import supplies the
 * portrait, emission and pixel textures, and every other setting is passed positionally from the
 * locals.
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
    internal static class Spicomellus
    {
        public static void Init()
        {
            //Card Data
            string cardId = "Spico";
            string cardName = "Spicomellus";
            string cardDescription = "Spicomellus, a beast covered in numerous spikes. It does not look pleasant to touch and it is even less pleasant to strike.";
            int blood = 0;
            int energy = 0;
            // The price is paid purely in bones: 7, with blood and energy at 0.
            int bone = 7;
            int attack = 2;
            int health = 4;
            string portrait = "Sauria_Spico.png";
            string emissivePortrait = "Sauria_Spico_emission.png";
            string pixelPortrait = "Sauria_SpicoP.png";
            string defaultEvolutionName = null;
            int evolveTurns = 1;
            string iceCubeName = null;
            // The rare cards in these files pair the Rare meta category below with
            // RareCardBackground. The common cards leave this list null.
            List<CardAppearanceBehaviour.Appearance> appearanceBehavior = new List<CardAppearanceBehaviour.Appearance> { CardAppearanceBehaviour.Appearance.RareCardBackground };
            string tailName = null;
            string evolveName = null;
            // Rare is the only category, so this card is not listed for choice nodes or the trader
            // the way the common cards are.
            List<CardMetaCategory> metaCategories = new List<CardMetaCategory>() { CardMetaCategory.Rare };

            // Ability(ies)
            List<Ability> abilities = new List<Ability>() { ReturnStrike.ability, void_ThickShell.ability, SharperQuills.ability};
            // With specAbils null, only the three sigils above apply. void_ThickShell also appears
            // on Simosuchus.
            List<SpecialTriggeredAbility> specAbils = null;
            //Tribe(s)
            List<Tribe> tribes = new List<Tribe>() {Tribe.Reptile };

            //Traits
            List<Trait> traits = null;

            //Card
            SigilSetupUtility.SimpleCard(cardId, cardName, attack, health, metaCategories, cardDescription, blood, bone, energy, abilities, LoadTexture(portrait), LoadTexture(emissivePortrait), LoadTexture(pixelPortrait), appearanceBehavior, tribes, traits, tailName, evolveName, defaultEvolutionName, evolveTurns, iceCubeName, specAbils);
        }
    }
}
