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
    /// Defines Sansanosmilus, a common feline predator.
    /// </summary>
    class Sansanosmilus
    {
        /// <summary>
        /// Builds the card through SimpleCard, with no explicit CardManager.Add call here.
        /// </summary>
        public static void Init()
        {
            string Sauria_CardName = "San"; //Card name, must be short and without spaces.
            string Sauria_FullName = "Sansanosmilus"; //Full name of the card.
            string Sauria_IceCubePrefab = null; //What undead card this card turns into through Ice Cube.
            int Sauria_Attack = 2; //Card attack. Stats can be between 0 and 5.
            int Sauria_Health = 2; //Card health.
            string Sauria_Description = "Sansanosmilus, a cat-like predator with a particularly wounding bite. Smaller size does not make it any less dangerous."; //Card description.
            int Sauria_BloodCost = 2; //Cost in blood.
            int Sauria_BoneCost = 0; //Cost in bones.
            int Sauria_EnergyCost = 0; //Cost in energy.
            int Sauria_GemsCost = 1; //Cost in gems.
            Texture2D Sauria_Portrait = Tools.LoadTexture("Sauria_San.png"); //Common cards only. Must have the provided art dimensions.
            Texture2D Sauria_Emission = Tools.LoadTexture("Sauria_San_emission.png"); //Common cards only, and can only be provided if Sauria_Portrait is provided.
            Texture2D Sauria_Pixel = Tools.LoadTexture("Sauria_SanP.png"); //Pixel cards only.
            List<CardMetaCategory> Sauria_AppearIn = new List<CardMetaCategory> { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer }; //What decks the card can appear in.
            // void_Ambush comes from AllTheSigils and Wounding comes from the mod's own sigils, so
            // both sources must be initialised before this runs.
            List<Ability> Sauria_Abilities = new List<Ability> { void_Ambush.ability, Wounding.ability }; //Abilities the card has.
            List<SpecialTriggeredAbility> Sauria_SpecialAbilities = null; //Special abilities the card has.
            // FelineTribe is defined by the mod in Plugin and must exist before this list is
            // built.
            List<Tribe> Sauria_Tribes = new List<Tribe> { Plugin.FelineTribe }; //What tribes the card is part of.
            List<Trait> Sauria_Traits = null; //What traits the card has.
            // "Tail_Furry" names a back-animation controller. Giant Ground Sloth uses the same
            // string, so keep the spelling identical.
            string Sauria_BackAnimationController = "Tail_Furry"; //Controls the animations for a card.
            string Sauria_EvolveParams = null; //Not currently used.
            string Sauria_AttackSoundOverride = null; //What sound to attack.
            List<CardAppearanceBehaviour.Appearance> Sauria_AppearanceBehaviour = null; //What extra appearances the card has.
            // The result is discarded. Registration depends on SimpleCard.
            CardInfo San = SigilSetupUtility.SimpleCard(Sauria_CardName, Sauria_FullName, Sauria_Attack, Sauria_Health, Sauria_AppearIn, Sauria_Description, Sauria_BloodCost, Sauria_BoneCost, Sauria_EnergyCost, Sauria_Abilities, Sauria_Portrait, Sauria_Emission, Sauria_Pixel, Sauria_AppearanceBehaviour, Sauria_Tribes, Sauria_Traits, Sauria_BackAnimationController, Sauria_EvolveParams, Sauria_IceCubePrefab, Sauria_GemsCost, Sauria_AttackSoundOverride, Sauria_SpecialAbilities);
        }
    }
}
