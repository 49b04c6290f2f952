using BundleOfTotems;
using DiskCardGame;
using NevernamedsSigils;
using SauriaCardsMain;
using SauriaCardsSpec;
using SauriaSigils;
using System.Collections.Generic;
using UnityEngine;

namespace SauriaCards
{
    /// <summary>
    /// Defines Shunosaurus, a common card with a mixed blood and bone cost.
    /// </summary>
    class Shunosaurus
    {
        /// <summary>
        /// Builds the card through SimpleCard. This method makes no CardManager.Add call.
        /// </summary>
        public static void Init()
        {
            string Sauria_CardName = "Shuno"; //Card name, must be short and without spaces.
            string Sauria_FullName = "Shunosaurus"; //Full name of the card.
            string Sauria_IceCubePrefab = null; //What undead card this card turns into through Ice Cube.
            int Sauria_Attack = 2; //Card attack. Stats can be between 0 and 5.
            int Sauria_Health = 5; //Card health.
            string Sauria_Description = "Shunosaurus, a long-necked creature with a club at the end of its tail. It can land debilitating strikes upon its enemies."; //Card description.
            // This card needs 2 blood plus 4 bones, the only shown card that sets both costs.
            int Sauria_BloodCost = 2; //Cost in blood.
            int Sauria_BoneCost = 4; //Cost in bones.
            int Sauria_EnergyCost = 0; //Cost in energy.
            int Sauria_GemsCost = 1; //Cost in gems.
            Texture2D Sauria_Portrait = Tools.LoadTexture("Sauria_Shuno.png"); //Common cards only. Must have the provided art dimensions.
            Texture2D Sauria_Emission = Tools.LoadTexture("Sauria_Shuno_emission.png"); //Common cards only, and can only be provided if Sauria_Portrait is provided.
            Texture2D Sauria_Pixel = Tools.LoadTexture("Sauria_ShunoP.png"); //Pixel cards only.
            List<CardMetaCategory> Sauria_AppearIn = new List<CardMetaCategory> { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer }; //What decks the card can appear in.
            // ReturnStrike and Paralytic come from the imported sigil libraries.
            List<Ability> Sauria_Abilities = new List<Ability> { ReturnStrike.ability, Paralytic.ability }; //Abilities the card has.
            // Sauropod is a special triggered ability from the SauriaCardsSpec namespace, not a
            // card-specific ability like Rhed or Shan.
            List<SpecialTriggeredAbility> Sauria_SpecialAbilities = new List<SpecialTriggeredAbility> { Sauropod.ability }; //Special abilities the card has.
            List<Tribe> Sauria_Tribes = new List<Tribe> { Tribe.Reptile }; //What tribes the card is part of.
            List<Trait> Sauria_Traits = null; //What traits the card has.
            string Sauria_BackAnimationController = null; //Controls the animations for a card.
            string Sauria_EvolveParams = null; //Not currently used.
            string Sauria_AttackSoundOverride = null; //What sound to attack.
            List<CardAppearanceBehaviour.Appearance> Sauria_AppearanceBehaviour = null; //What extra appearances the card has.
            // The local is discarded after the build.
            CardInfo Shuno = SigilSetupUtility.SimpleCard(Sauria_CardName, Sauria_FullName, Sauria_Attack, Sauria_Health, Sauria_AppearIn, Sauria_Description, Sauria_BloodCost, Sauria_BoneCost, Sauria_EnergyCost, Sauria_Abilities, Sauria_Portrait, Sauria_Emission, Sauria_Pixel, Sauria_AppearanceBehaviour, Sauria_Tribes, Sauria_Traits, Sauria_BackAnimationController, Sauria_EvolveParams, Sauria_IceCubePrefab, Sauria_GemsCost, Sauria_AttackSoundOverride, Sauria_SpecialAbilities);
        }
    }
}
