using DiskCardGame;
using InscryptionAPI.Card;
using SauriaCardsMain;
using SauriaCardsSpec;
using SauriaSigils;
using System.Collections.Generic;
using UnityEngine;

namespace SauriaRareCards
{
    /// <summary>
    /// Defines the rare Rhedosaurus card, limited to one copy per deck.
    /// </summary>
    class Rhedosaurus
    {
        /// <summary>
        /// Builds the card with SimpleCardPrep, sets one-per-deck, and registers it with
        /// CardManager.Add in this method.
        /// </summary>
        public static void Init()
        {
            string Sauria_CardName = "Rhed";
            string Sauria_FullName = "Rhedosaurus";
            string Sauria_IceCubePrefab = null;
            int Sauria_Attack = 2;
            int Sauria_Health = 6;
            string Sauria_Description = "A Rhedosaurus from a distant world. The plague it carries in its blood is much too alien for most creatures to bear.";
            int Sauria_BloodCost = 3;
            int Sauria_BoneCost = 0;
            int Sauria_EnergyCost = 0;
            int Sauria_GemsCost = 1;
            Texture2D Sauria_Portrait = Tools.LoadTexture("Sauria_Rhed.png");
            Texture2D Sauria_Emission = Tools.LoadTexture("Sauria_Rhed_emission.png");
            Texture2D Sauria_Pixel = Tools.LoadTexture("Sauria_RhedP.png");
            List<CardMetaCategory> Sauria_AppearIn = new List<CardMetaCategory> { CardMetaCategory.Rare }; //What decks the card can appear in.
            // This card has no regular sigils, so the list is null. Its effect comes only from the
            // special ability below.
            List<Ability> Sauria_Abilities = null; //Abilities the card has.
            List<SpecialTriggeredAbility> Sauria_SpecialAbilities = new List<SpecialTriggeredAbility> { SauriaCardsSpec.Rhed.ability }; //Special abilities the card has.
            List<Tribe> Sauria_Tribes = new List<Tribe> { Tribe.Reptile }; //What tribes the card is part of.
            List<Trait> Sauria_Traits = null; //What traits the card has.
            string Sauria_BackAnimationController = null; //Controls the animations for a card.
            string Sauria_EvolveParams = null;
            string Sauria_AttackSoundOverride = null;
            // Rare cards here pair the Rare pool with the rare background. Change both together.
            List<CardAppearanceBehaviour.Appearance> Sauria_AppearanceBehaviour = new List<CardAppearanceBehaviour.Appearance> { CardAppearanceBehaviour.Appearance.RareCardBackground }; //What extra appearances the card has.
            // SetOnePerDeck(true) is chained onto the result before the card is added, so the copy
            // that gets registered carries the limit.
            CardInfo Rhed = SigilSetupUtility.SimpleCardPrep(Sauria_CardName, Sauria_FullName, Sauria_Attack, Sauria_Health, Sauria_AppearIn, Sauria_Description, Sauria_BloodCost, Sauria_BoneCost, Sauria_EnergyCost, Sauria_Abilities, Sauria_Portrait, Sauria_Emission, Sauria_Pixel, Sauria_AppearanceBehaviour, Sauria_Tribes, Sauria_Traits, Sauria_BackAnimationController, Sauria_EvolveParams, Sauria_IceCubePrefab, Sauria_GemsCost, Sauria_AttackSoundOverride, Sauria_SpecialAbilities).SetOnePerDeck(true);

            // Registers the card under the "Sauria" prefix. Unlike Spicomellus, this rare card is
            // added explicitly in this method.
            CardManager.Add("Sauria", Rhed);
        }
    }
}
