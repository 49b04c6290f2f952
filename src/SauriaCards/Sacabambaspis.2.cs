using AllTheSigils;
using BundleOfTotems;
using DiskCardGame;
using SauriaCardsMain;
using SauriaSigils;
using System.Collections.Generic;
using UnityEngine;

namespace SauriaCards
{
    /// <summary>
    /// Defines Sacabambaspis, a cheap common card that costs bones.
    /// </summary>
    class Sacabambaspis
    {
        /// <summary>
        /// Builds the card through SimpleCard. Nothing in this method adds the card to CardManager.
        /// </summary>
        public static void Init()
        {
            string Sauria_CardName = "Sacaba"; //Card name, must be short and without spaces.
            string Sauria_FullName = "Sacabambaspis"; //Full name of the card.
            string Sauria_IceCubePrefab = null; //What undead card this card turns into through Ice Cube.
            int Sauria_Attack = 0; //Card attack. Stats can be between 0 and 5.
            int Sauria_Health = 1; //Card health.
            string Sauria_Description = "The jawless Sacabambaspis, an adorable little fish with an armored hide."; //Card description.
            // The blood cost is 0 because this card is paid for in bones, 2 of them. The other
            // three costs stay at 0 or their default of 1 for gems.
            int Sauria_BloodCost = 0; //Cost in blood.
            int Sauria_BoneCost = 2; //Cost in bones.
            int Sauria_EnergyCost = 0; //Cost in energy.
            int Sauria_GemsCost = 1; //Cost in gems.
            Texture2D Sauria_Portrait = Tools.LoadTexture("Sauria_Sacaba.png"); //Common cards only. Must have the provided art dimensions.
            Texture2D Sauria_Emission = Tools.LoadTexture("Sauria_Sacaba_emission.png"); //Common cards only, and can only be provided if Sauria_Portrait is provided.
            Texture2D Sauria_Pixel = Tools.LoadTexture("Sauria_SacabaP.png"); //Pixel cards only.
            List<CardMetaCategory> Sauria_AppearIn = new List<CardMetaCategory> { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer }; //What decks the card can appear in.
            // void_ThickShell comes from AllTheSigils. It also appears on Simosuchus and
            // Spicomellus.
            List<Ability> Sauria_Abilities = new List<Ability> { void_ThickShell.ability }; //Abilities the card has.
            List<SpecialTriggeredAbility> Sauria_SpecialAbilities = null; //Special abilities the card has.
            // Plugin.AquaticTribe is a tribe defined by the mod, not a built-in Tribe value.
            // Plugin must create it before this Init runs, or this list holds an unset value.
            List<Tribe> Sauria_Tribes = new List<Tribe> { Plugin.AquaticTribe }; //What tribes the card is part of.
            List<Trait> Sauria_Traits = null; //What traits the card has.
            string Sauria_BackAnimationController = null; //Controls the animations for a card.
            string Sauria_EvolveParams = null; //Not currently used.
            string Sauria_AttackSoundOverride = null; //What sound to attack.
            List<CardAppearanceBehaviour.Appearance> Sauria_AppearanceBehaviour = null; //What extra appearances the card has.
            // The local is discarded. This call is the only step that turns the values above into
            // a card.
            CardInfo Sacaba = SigilSetupUtility.SimpleCard(Sauria_CardName, Sauria_FullName, Sauria_Attack, Sauria_Health, Sauria_AppearIn, Sauria_Description, Sauria_BloodCost, Sauria_BoneCost, Sauria_EnergyCost, Sauria_Abilities, Sauria_Portrait, Sauria_Emission, Sauria_Pixel, Sauria_AppearanceBehaviour, Sauria_Tribes, Sauria_Traits, Sauria_BackAnimationController, Sauria_EvolveParams, Sauria_IceCubePrefab, Sauria_GemsCost, Sauria_AttackSoundOverride, Sauria_SpecialAbilities);
        }
    }
}
