using AllTheSigils;
using DiskCardGame;
using NevernamedsSigils;
using SauriaCardsMain;
using SauriaSigils;
using System.Collections.Generic;
using UnityEngine;

namespace SauriaRareCards
{
    /// <summary>
    /// Defines the rare Spicomellus card.
    /// </summary>
    class Spicomellus
    {
        /// <summary>
        /// Unlike the other rares, this one uses SimpleCard with no SetOnePerDeck call and no
        /// explicit CardManager.Add.
        /// </summary>
        public static void Init()
        {
            string Sauria_CardName = "Spico"; //Card name, must be short and without spaces.
            string Sauria_FullName = "Spicomellus"; //Full name of the card.
            string Sauria_IceCubePrefab = null; //What undead card this card turns into through Ice Cube.
            int Sauria_Attack = 2; //Card attack. Stats can be between 0 and 5.
            int Sauria_Health = 4; //Card health.
            string Sauria_Description = "Spicomellus, a beast covered in numerous spikes. It does not look pleasant to touch and it is even less pleasant to strike."; //Card description.
            int Sauria_BloodCost = 0; //Cost in blood.
            // The cost is 8 bones and 0 blood.
            int Sauria_BoneCost = 8; //Cost in bones.
            int Sauria_EnergyCost = 0; //Cost in energy.
            int Sauria_GemsCost = 1; //Cost in gems.
            Texture2D Sauria_Portrait = Tools.LoadTexture("Sauria_Spico.png"); //Common cards only. Must have the provided art dimensions.
            Texture2D Sauria_Emission = Tools.LoadTexture("Sauria_Spico_emission.png"); //Common cards only, and can only be provided if Sauria_Portrait is provided.
            Texture2D Sauria_Pixel = Tools.LoadTexture("Sauria_SpicoP.png"); //Pixel cards only.
            List<CardMetaCategory> Sauria_AppearIn = new List<CardMetaCategory> { CardMetaCategory.Rare }; //What decks the card can appear in.
            // The card has three defensive sigils. ReturnStrike and void_ThickShell are shared
            // with other cards in this set.
            List<Ability> Sauria_Abilities = new List<Ability> { ReturnStrike.ability, void_ThickShell.ability, SharperQuills.ability }; //Abilities the card has.
            List<SpecialTriggeredAbility> Sauria_SpecialAbilities = null; //Special abilities the card has.
            // The card is a Reptile only.
            List<Tribe> Sauria_Tribes = new List<Tribe> { Tribe.Reptile }; //What tribes the card is part of.
            List<Trait> Sauria_Traits = null; //What traits the card has.
            string Sauria_BackAnimationController = null; //Controls the animations for a card.
            string Sauria_EvolveParams = null; //Not currently used.
            string Sauria_AttackSoundOverride = null; //What sound to attack.
            // The rare background goes with the Rare pool above.
            List<CardAppearanceBehaviour.Appearance> Sauria_AppearanceBehaviour = new List<CardAppearanceBehaviour.Appearance> { CardAppearanceBehaviour.Appearance.RareCardBackground }; //What extra appearances the card has.
            // The result is not kept. Registration depends on SimpleCard.
            CardInfo Spico = SigilSetupUtility.SimpleCard(Sauria_CardName, Sauria_FullName, Sauria_Attack, Sauria_Health, Sauria_AppearIn, Sauria_Description, Sauria_BloodCost, Sauria_BoneCost, Sauria_EnergyCost, Sauria_Abilities, Sauria_Portrait, Sauria_Emission, Sauria_Pixel, Sauria_AppearanceBehaviour, Sauria_Tribes, Sauria_Traits, Sauria_BackAnimationController, Sauria_EvolveParams, Sauria_IceCubePrefab, Sauria_GemsCost, Sauria_AttackSoundOverride, Sauria_SpecialAbilities);
        }
    }
}
