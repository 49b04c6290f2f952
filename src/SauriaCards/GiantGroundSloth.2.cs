using DiskCardGame;
using SauriaCardsMain;
using SauriaSigils;
using System.Collections.Generic;
using UnityEngine;

namespace SauriaCards
{
    /// <summary>
    /// Defines Giant Ground Sloth, a common card that costs 9 bones.
    /// </summary>
    class GiantGroundSloth
    {
        /// <summary>
        /// Builds the card through SimpleCard. There is no CardManager.Add call in this method.
        /// </summary>
        public static void Init()
        {
            string Sauria_CardName = "Slo"; //Card name, must be short and without spaces.
            string Sauria_FullName = "Giant Ground Sloth"; //Full name of the card.
            string Sauria_IceCubePrefab = null; //What undead card this card turns into through Ice Cube.
            int Sauria_Attack = 2; //Card attack. Stats can be between 0 and 5.
            int Sauria_Health = 5; //Card health.
            string Sauria_Description = "The Giant Ground Sloth, a massive beast far surpassing its modern relatives. It is much less friendly than you would think.";
            int Sauria_BloodCost = 0; //Cost in blood.
            // The cost is 9 bones, the highest of the cards shown here.
            int Sauria_BoneCost = 9; //Cost in bones.
            int Sauria_EnergyCost = 0; //Cost in energy.
            int Sauria_GemsCost = 1; //Cost in gems.
            Texture2D Sauria_Portrait = Tools.LoadTexture("Sauria_Slo.png");
            Texture2D Sauria_Emission = Tools.LoadTexture("Sauria_Slo_emission.png");
            Texture2D Sauria_Pixel = Tools.LoadTexture("Sauria_SloP.png");
            List<CardMetaCategory> Sauria_AppearIn = new List<CardMetaCategory> { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer }; //What decks the card can appear in.
            // The card has three sigils, Outburst, Territorial and Dismember. They come from the
            // sigil libraries this file imports.
            List<Ability> Sauria_Abilities = new List<Ability> { Outburst.ability, Territorial.ability, Dismember.ability }; //Abilities the card has.
            List<SpecialTriggeredAbility> Sauria_SpecialAbilities = null; //Special abilities the card has.
            // The tribe list is null, so this card belongs to no tribe and counts for none.
            List<Tribe> Sauria_Tribes = null; //What tribes the card is part of.
            List<Trait> Sauria_Traits = null; //What traits the card has.
            // Uses the same "Tail_Furry" controller as Sansanosmilus.
            string Sauria_BackAnimationController = "Tail_Furry"; //Controls the animations for a card.
            string Sauria_EvolveParams = null;
            string Sauria_AttackSoundOverride = null;
            List<CardAppearanceBehaviour.Appearance> Sauria_AppearanceBehaviour = null; //What extra appearances the card has.
            // The local is discarded after the build.
            CardInfo Slo = SigilSetupUtility.SimpleCard(Sauria_CardName, Sauria_FullName, Sauria_Attack, Sauria_Health, Sauria_AppearIn, Sauria_Description, Sauria_BloodCost, Sauria_BoneCost, Sauria_EnergyCost, Sauria_Abilities, Sauria_Portrait, Sauria_Emission, Sauria_Pixel, Sauria_AppearanceBehaviour, Sauria_Tribes, Sauria_Traits, Sauria_BackAnimationController, Sauria_EvolveParams, Sauria_IceCubePrefab, Sauria_GemsCost, Sauria_AttackSoundOverride, Sauria_SpecialAbilities);
        }
    }
}
