using AllTheSigils;
using BundleOfTotems;
using DiskCardGame;
using NevernamedsSigils;
using SauriaCardsMain;
using SauriaCardsSpec;
using SauriaSigils;
using System.Collections.Generic;
using UnityEngine;

namespace SauriaRareCards
{
    /// <summary>
    /// The class is named Ichthyotitan but the card name is "Shoni" and it lives in Shonisaurus.cs.
    /// The art files and the special ability follow "Shoni".
    /// </summary>
    class Ichthyotitan
    {
        /// <summary>
        /// Builds the card through SimpleCard. Nothing in this method adds the card to CardManager.
        /// </summary>
        public static void Init()
        {
            string Sauria_CardName = "Shoni"; //Card name, must be short and without spaces.
            string Sauria_FullName = "Ichthyotitan"; //Full name of the card.
            string Sauria_IceCubePrefab = null; //What undead card this card turns into through Ice Cube.
            int Sauria_Attack = 2; //Card attack. Stats can be between 0 and 5.
            // Health is 7, above the stated 0 to 5 range, as with Shantungosaurus.
            int Sauria_Health = 7; //Card health.
            string Sauria_Description = "Ichthyotitan, an awe-inspiring aquatic titan. Its sheer size alone dictates the flow of tides."; //Card description.
            int Sauria_BloodCost = 3; //Cost in blood.
            int Sauria_BoneCost = 0; //Cost in bones.
            int Sauria_EnergyCost = 0; //Cost in energy.
            int Sauria_GemsCost = 1; //Cost in gems.
            Texture2D Sauria_Portrait = Tools.LoadTexture("Sauria_Shoni.png"); //Common cards only. Must have the provided art dimensions.
            Texture2D Sauria_Emission = Tools.LoadTexture("Sauria_Shoni_emission.png"); //Common cards only, and can only be provided if Sauria_Portrait is provided.
            Texture2D Sauria_Pixel = Tools.LoadTexture("Sauria_ShoniP.png"); //Pixel cards only.
            List<CardMetaCategory> Sauria_AppearIn = new List<CardMetaCategory> { CardMetaCategory.Rare }; //What decks the card can appear in.
            // void_TurbulentWaters comes from AllTheSigils. PointNemo comes from another imported
            // sigil library.
            List<Ability> Sauria_Abilities = new List<Ability> { void_TurbulentWaters.ability, PointNemo.ability }; //Abilities the card has.
            List<SpecialTriggeredAbility> Sauria_SpecialAbilities = new List<SpecialTriggeredAbility> { SauriaCardsSpec.Shoni.ability }; //Special abilities the card has.
            // The card has two tribes, the built-in Reptile and the mod's AquaticTribe, so it
            // counts for both.
            List<Tribe> Sauria_Tribes = new List<Tribe> { Tribe.Reptile, Plugin.AquaticTribe }; //What tribes the card is part of.
            List<Trait> Sauria_Traits = null; //What traits the card has.
            string Sauria_BackAnimationController = null; //Controls the animations for a card.
            string Sauria_EvolveParams = null; //Not currently used.
            string Sauria_AttackSoundOverride = null; //What sound to attack.
            // The appearance list is null, so this rare card has no RareCardBackground, unlike the
            // other cards in the Rare pool shown here.
            List<CardAppearanceBehaviour.Appearance> Sauria_AppearanceBehaviour = null; //What extra appearances the card has.
            CardInfo Shoni = SigilSetupUtility.SimpleCard(Sauria_CardName, Sauria_FullName, Sauria_Attack, Sauria_Health, Sauria_AppearIn, Sauria_Description, Sauria_BloodCost, Sauria_BoneCost, Sauria_EnergyCost, Sauria_Abilities, Sauria_Portrait, Sauria_Emission, Sauria_Pixel, Sauria_AppearanceBehaviour, Sauria_Tribes, Sauria_Traits, Sauria_BackAnimationController, Sauria_EvolveParams, Sauria_IceCubePrefab, Sauria_GemsCost, Sauria_AttackSoundOverride, Sauria_SpecialAbilities);
        }
    }
}
