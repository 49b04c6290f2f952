using AllTheSigils;
using DiskCardGame;
using NevernamedsSigils;
using SauriaCardsMain;
using SauriaSigils;
using System.Collections.Generic;
using UnityEngine;

namespace SauriaCards
{
    /// <summary>
    /// Defines Simosuchus, a common card with 0 attack.
    /// </summary>
    class Simosuchus
    {
        /// <summary>
        /// Builds the card through SimpleCard with no explicit add.
        /// </summary>
        public static void Init()
        {
            string Sauria_CardName = "Simo"; //Card name, must be short and without spaces.
            string Sauria_FullName = "Simosuchus"; //Full name of the card.
            string Sauria_IceCubePrefab = null; //What undead card this card turns into through Ice Cube.
            int Sauria_Attack = 0; //Card attack. Stats can be between 0 and 5.
            int Sauria_Health = 1; //Card health.
            string Sauria_Description = "Simosuchus, an adorable and completely harmless crocodilian. It protects itself with its thick scales."; //Card description.
            int Sauria_BloodCost = 1; //Cost in blood.
            int Sauria_BoneCost = 0; //Cost in bones.
            int Sauria_EnergyCost = 0; //Cost in energy.
            int Sauria_GemsCost = 1; //Cost in gems.
            Texture2D Sauria_Portrait = Tools.LoadTexture("Sauria_Simo.png"); //Common cards only. Must have the provided art dimensions.
            Texture2D Sauria_Emission = Tools.LoadTexture("Sauria_Simo_emission.png"); //Common cards only, and can only be provided if Sauria_Portrait is provided.
            Texture2D Sauria_Pixel = Tools.LoadTexture("Sauria_SimoP.png"); //Pixel cards only.
            List<CardMetaCategory> Sauria_AppearIn = new List<CardMetaCategory> { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer }; //What decks the card can appear in.
            // void_ThickShell comes from AllTheSigils. Sharp is a base-game ability.
            List<Ability> Sauria_Abilities = new List<Ability> { void_ThickShell.ability, Ability.Sharp }; //Abilities the card has.
            List<SpecialTriggeredAbility> Sauria_SpecialAbilities = null; //Special abilities the card has.
            // The card is a Reptile only.
            List<Tribe> Sauria_Tribes = new List<Tribe> { Tribe.Reptile }; //What tribes the card is part of.
            List<Trait> Sauria_Traits = null; //What traits the card has.
            string Sauria_BackAnimationController = null; //Controls the animations for a card.
            string Sauria_EvolveParams = null; //Not currently used.
            string Sauria_AttackSoundOverride = null; //What sound to attack.
            List<CardAppearanceBehaviour.Appearance> Sauria_AppearanceBehaviour = null; //What extra appearances the card has.
            // The return value is unused. Registration depends on SimpleCard.
            CardInfo Simo = SigilSetupUtility.SimpleCard(Sauria_CardName, Sauria_FullName, Sauria_Attack, Sauria_Health, Sauria_AppearIn, Sauria_Description, Sauria_BloodCost, Sauria_BoneCost, Sauria_EnergyCost, Sauria_Abilities, Sauria_Portrait, Sauria_Emission, Sauria_Pixel, Sauria_AppearanceBehaviour, Sauria_Tribes, Sauria_Traits, Sauria_BackAnimationController, Sauria_EvolveParams, Sauria_IceCubePrefab, Sauria_GemsCost, Sauria_AttackSoundOverride, Sauria_SpecialAbilities);
        }
    }
}
