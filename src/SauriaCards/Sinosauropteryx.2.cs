using AllTheSigils;
using BundleOfTotems;
using DiskCardGame;
using InscryptionAPI.Card;
using SauriaCardsMain;
using SauriaCardsSpec;
using SauriaSigils;
using System.Collections.Generic;
using UnityEngine;

namespace SauriaCards
{
    /// <summary>
    /// Defines Sinosauropteryx, a common card tagged for the "Sauria_TheropodPool" pool.
    /// </summary>
    class Sinosauropteryx
    {
        /// <summary>
        /// Uses SimpleCardPrep, chains the tag, then adds the card. The tag must come before the
        /// add.
        /// </summary>
        public static void Init()
        {
            string Sauria_CardName = "Sino"; //Card name, must be short and without spaces.
            string Sauria_FullName = "Sinosauropteryx"; //Full name of the card.
            string Sauria_IceCubePrefab = null; //What undead card this card turns into through Ice Cube.
            int Sauria_Attack = 1; //Card attack. Stats can be between 0 and 5.
            int Sauria_Health = 1; //Card health.
            string Sauria_Description = "The sneaky Sinosauropteryx, a feathered reptilian pest resembling a racoon in more than appearance."; //Card description.
            int Sauria_BloodCost = 1; //Cost in blood.
            int Sauria_BoneCost = 0; //Cost in bones.
            int Sauria_EnergyCost = 0; //Cost in energy.
            int Sauria_GemsCost = 1; //Cost in gems.
            Texture2D Sauria_Portrait = Tools.LoadTexture("Sauria_Sino.png"); //Common cards only. Must have the provided art dimensions.
            Texture2D Sauria_Emission = Tools.LoadTexture("Sauria_Sino_emission.png"); //Common cards only, and can only be provided if Sauria_Portrait is provided.
            Texture2D Sauria_Pixel = Tools.LoadTexture("Sauria_SinoP.png"); //Pixel cards only.
            List<CardMetaCategory> Sauria_AppearIn = new List<CardMetaCategory> { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer }; //What decks the card can appear in.
            // void_Thief comes from AllTheSigils. HastyEscape comes from another imported sigil
            // library.
            List<Ability> Sauria_Abilities = new List<Ability> { void_Thief.ability, HastyEscape.ability }; //Abilities the card has.
            // The special ability is named after this card in SauriaCardsSpec, like Rhed, Shan and
            // Shoni.
            List<SpecialTriggeredAbility> Sauria_SpecialAbilities = new List<SpecialTriggeredAbility> { SauriaCardsSpec.Sino.ability }; //Special abilities the card has.
            // The card has two tribes, Reptile and Bird, so it counts toward either.
            List<Tribe> Sauria_Tribes = new List<Tribe> { Tribe.Reptile, Tribe.Bird }; //What tribes the card is part of.
            List<Trait> Sauria_Traits = null; //What traits the card has.
            string Sauria_BackAnimationController = null; //Controls the animations for a card.
            string Sauria_EvolveParams = null; //Not currently used.
            string Sauria_AttackSoundOverride = null; //What sound to attack.
            List<CardAppearanceBehaviour.Appearance> Sauria_AppearanceBehaviour = null; //What extra appearances the card has.
            // SetExtendedProperty is chained onto the built card and its result is what gets
            // stored, so Sino is the tagged card. Readers must match the key and the value
            // exactly.
            CardInfo Sino = SigilSetupUtility.SimpleCardPrep(Sauria_CardName, Sauria_FullName, Sauria_Attack, Sauria_Health, Sauria_AppearIn, Sauria_Description, Sauria_BloodCost, Sauria_BoneCost, Sauria_EnergyCost, Sauria_Abilities, Sauria_Portrait, Sauria_Emission, Sauria_Pixel, Sauria_AppearanceBehaviour, Sauria_Tribes, Sauria_Traits, Sauria_BackAnimationController, Sauria_EvolveParams, Sauria_IceCubePrefab, Sauria_GemsCost, Sauria_AttackSoundOverride, Sauria_SpecialAbilities).SetExtendedProperty("Sauria_TheropodPool", "true");

            // Registers the tagged card under the "Sauria" prefix.
            CardManager.Add("Sauria", Sino);
        }
    }
}
