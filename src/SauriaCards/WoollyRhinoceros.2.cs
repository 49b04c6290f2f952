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
    /// Defines the common Woolly Rhinoceros card for choice nodes and trader offers.
    /// </summary>
    class WoollyRhinoceros
    {
        /// <summary>
        /// Builds the card through SimpleCard only. Nothing in this method calls CardManager.Add,
        /// so whether the card is registered depends on SimpleCard.
        /// </summary>
        public static void Init()
        {
            string Sauria_CardName = "Rhino"; //Card name, must be short and without spaces.
            string Sauria_FullName = "Woolly Rhinoceros"; //Full name of the card.
            string Sauria_IceCubePrefab = null; //What undead card this card turns into through Ice Cube.
            int Sauria_Attack = 3; //Card attack. Stats can be between 0 and 5.
            int Sauria_Health = 5; //Card health.
            string Sauria_Description = "Woolly Rhinoceros, a particularly hairy beast with eyesight that does not help its temper. Its long horn can pierce multiple foes."; //Card description.
            int Sauria_BloodCost = 3; //Cost in blood.
            int Sauria_BoneCost = 0; //Cost in bones.
            int Sauria_EnergyCost = 0; //Cost in energy.
            int Sauria_GemsCost = 1; //Cost in gems.
            Texture2D Sauria_Portrait = Tools.LoadTexture("Sauria_Rhino.png"); //Common cards only. Must have the provided art dimensions.
            Texture2D Sauria_Emission = Tools.LoadTexture("Sauria_Rhino_emission.png"); //Common cards only, and can only be provided if Sauria_Portrait is provided.
            Texture2D Sauria_Pixel = Tools.LoadTexture("Sauria_RhinoP.png"); //Pixel cards only.
            List<CardMetaCategory> Sauria_AppearIn = new List<CardMetaCategory> { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer }; //What decks the card can appear in.
            // Both sigils come from the AllTheSigils library, so that library must be loaded
            // before Init runs.
            List<Ability> Sauria_Abilities = new List<Ability> { void_Pierce.ability, void_Grazing.ability }; //Abilities the card has.
            List<SpecialTriggeredAbility> Sauria_SpecialAbilities = null; //Special abilities the card has.
            // This is the only card shown here in the Hooved tribe.
            List<Tribe> Sauria_Tribes = new List<Tribe> { Tribe.Hooved }; //What tribes the card is part of.
            List<Trait> Sauria_Traits = null; //What traits the card has.
            string Sauria_BackAnimationController = null; //Controls the animations for a card.
            string Sauria_EvolveParams = null; //Not currently used.
            string Sauria_AttackSoundOverride = null; //What sound to attack.
            List<CardAppearanceBehaviour.Appearance> Sauria_AppearanceBehaviour = null; //What extra appearances the card has.
            // The returned CardInfo goes into a local that is not used afterward. Keep the call if
            // you want it to run, because its side effects are the whole point.
            CardInfo Rhino = SigilSetupUtility.SimpleCard(Sauria_CardName, Sauria_FullName, Sauria_Attack, Sauria_Health, Sauria_AppearIn, Sauria_Description, Sauria_BloodCost, Sauria_BoneCost, Sauria_EnergyCost, Sauria_Abilities, Sauria_Portrait, Sauria_Emission, Sauria_Pixel, Sauria_AppearanceBehaviour, Sauria_Tribes, Sauria_Traits, Sauria_BackAnimationController, Sauria_EvolveParams, Sauria_IceCubePrefab, Sauria_GemsCost, Sauria_AttackSoundOverride, Sauria_SpecialAbilities);
        }
    }
}
