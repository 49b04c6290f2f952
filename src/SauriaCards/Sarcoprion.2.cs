using AllTheSigils;
using BundleOfTotems;
using DiskCardGame;
using NevernamedsSigils;
using SauriaCardsMain;
using SauriaSigils;
using System.Collections.Generic;
using UnityEngine;

namespace SauriaCards
{
    /// <summary>
    /// Defines Sarcoprion, a common card that costs bones.
    /// </summary>
    class Sarcoprion
    {
        /// <summary>
        /// Builds the card through SimpleCard. This method registers nothing itself.
        /// </summary>
        public static void Init()
        {
            string Sauria_CardName = "Sar"; //Card name, must be short and without spaces.
            string Sauria_FullName = "Sarcoprion"; //Full name of the card.
            string Sauria_IceCubePrefab = null; //What undead card this card turns into through Ice Cube.
            int Sauria_Attack = 2; //Card attack. Stats can be between 0 and 5.
            int Sauria_Health = 2; //Card health.
            string Sauria_Description = "Sarcoprion, a monstrous shark with a bizarre set of jaws. It uses them to cut its prey in half."; //Card description.
            // The cost is 6 bones and 0 blood.
            int Sauria_BloodCost = 0; //Cost in blood.
            int Sauria_BoneCost = 6; //Cost in bones.
            int Sauria_EnergyCost = 0; //Cost in energy.
            int Sauria_GemsCost = 1; //Cost in gems.
            Texture2D Sauria_Portrait = Tools.LoadTexture("Sauria_Sar.png"); //Common cards only. Must have the provided art dimensions.
            Texture2D Sauria_Emission = Tools.LoadTexture("Sauria_Sar_emission.png"); //Common cards only, and can only be provided if Sauria_Portrait is provided.
            Texture2D Sauria_Pixel = Tools.LoadTexture("Sauria_SarP.png"); //Pixel cards only.
            List<CardMetaCategory> Sauria_AppearIn = new List<CardMetaCategory> { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer }; //What decks the card can appear in.
            // Bisection comes from NevernamedsSigils. QuadrupleBones is a base-game ability.
            List<Ability> Sauria_Abilities = new List<Ability> { Bisection.ability, Ability.QuadrupleBones }; //Abilities the card has.
            List<SpecialTriggeredAbility> Sauria_SpecialAbilities = null; //Special abilities the card has.
            // Uses the mod's AquaticTribe, so Plugin must set it up first.
            List<Tribe> Sauria_Tribes = new List<Tribe> { Plugin.AquaticTribe }; //What tribes the card is part of.
            List<Trait> Sauria_Traits = null; //What traits the card has.
            string Sauria_BackAnimationController = null; //Controls the animations for a card.
            string Sauria_EvolveParams = null; //Not currently used.
            string Sauria_AttackSoundOverride = null; //What sound to attack.
            List<CardAppearanceBehaviour.Appearance> Sauria_AppearanceBehaviour = null; //What extra appearances the card has.
            // The local shares the class name Sarcoprion, so inside this method that name refers
            // to the local, not the type.
            CardInfo Sarcoprion = SigilSetupUtility.SimpleCard(Sauria_CardName, Sauria_FullName, Sauria_Attack, Sauria_Health, Sauria_AppearIn, Sauria_Description, Sauria_BloodCost, Sauria_BoneCost, Sauria_EnergyCost, Sauria_Abilities, Sauria_Portrait, Sauria_Emission, Sauria_Pixel, Sauria_AppearanceBehaviour, Sauria_Tribes, Sauria_Traits, Sauria_BackAnimationController, Sauria_EvolveParams, Sauria_IceCubePrefab, Sauria_GemsCost, Sauria_AttackSoundOverride, Sauria_SpecialAbilities);
        }
    }
}
