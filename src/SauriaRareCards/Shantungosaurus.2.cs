using AllTheSigils;
using DiskCardGame;
using InscryptionAPI.Card;
using NevernamedsSigils;
using SauriaCardsMain;
using SauriaCardsSpec;
using SauriaSigils;
using System.Collections.Generic;
using UnityEngine;

namespace SauriaRareCards
{
    /// <summary>
    /// Defines the rare Shantungosaurus card, tagged for the "Sauria_HadroPool" pool.
    /// </summary>
    class Shantungosaurus
    {
        /// <summary>
        /// Uses SimpleCardPrep, then tags the card, then adds it. The tag has to be set before the
        /// CardManager.Add call.
        /// </summary>
        public static void Init()
        {
            string Sauria_CardName = "Shan"; //Card name, must be short and without spaces.
            string Sauria_FullName = "Shantungosaurus"; //Full name of the card.
            string Sauria_IceCubePrefab = null; //What undead card this card turns into through Ice Cube.
            int Sauria_Attack = 3; //Card attack. Stats can be between 0 and 5.
            // Health is 7, above the 0 to 5 range that the stat comments give. That range is
            // guidance, not a check enforced in this code.
            int Sauria_Health = 7; //Card health.
            string Sauria_Description = "Shantungosaurus, absurdly massive for something that can stand on its rear legs. Their herds are as awe-inspiring as they are terrifying."; //Card description.
            // The blood cost is 4.
            int Sauria_BloodCost = 4; //Cost in blood.
            int Sauria_BoneCost = 0; //Cost in bones.
            int Sauria_EnergyCost = 0; //Cost in energy.
            int Sauria_GemsCost = 1; //Cost in gems.
            Texture2D Sauria_Portrait = Tools.LoadTexture("Sauria_Shan.png"); //Common cards only. Must have the provided art dimensions.
            Texture2D Sauria_Emission = Tools.LoadTexture("Sauria_Shan_emission.png"); //Common cards only, and can only be provided if Sauria_Portrait is provided.
            Texture2D Sauria_Pixel = Tools.LoadTexture("Sauria_ShanP.png"); //Pixel cards only.
            List<CardMetaCategory> Sauria_AppearIn = new List<CardMetaCategory> { CardMetaCategory.Rare }; //What decks the card can appear in.
            // Protective and Picky come from the sigil libraries imported above.
            List<Ability> Sauria_Abilities = new List<Ability> { Protective.ability, Picky.ability }; //Abilities the card has.
            List<SpecialTriggeredAbility> Sauria_SpecialAbilities = new List<SpecialTriggeredAbility> { SauriaCardsSpec.Shan.ability }; //Special abilities the card has.
            List<Tribe> Sauria_Tribes = new List<Tribe> { Tribe.Reptile }; //What tribes the card is part of.
            List<Trait> Sauria_Traits = null; //What traits the card has.
            string Sauria_BackAnimationController = null; //Controls the animations for a card.
            string Sauria_EvolveParams = null; //Not currently used.
            string Sauria_AttackSoundOverride = null; //What sound to attack.
            // Rare pool with the rare background, the same pairing as Rhedosaurus and Spicomellus.
            List<CardAppearanceBehaviour.Appearance> Sauria_AppearanceBehaviour = new List<CardAppearanceBehaviour.Appearance> { CardAppearanceBehaviour.Appearance.RareCardBackground }; //What extra appearances the card has.
            CardInfo Shan = SigilSetupUtility.SimpleCardPrep(Sauria_CardName, Sauria_FullName, Sauria_Attack, Sauria_Health, Sauria_AppearIn, Sauria_Description, Sauria_BloodCost, Sauria_BoneCost, Sauria_EnergyCost, Sauria_Abilities, Sauria_Portrait, Sauria_Emission, Sauria_Pixel, Sauria_AppearanceBehaviour, Sauria_Tribes, Sauria_Traits, Sauria_BackAnimationController, Sauria_EvolveParams, Sauria_IceCubePrefab, Sauria_GemsCost, Sauria_AttackSoundOverride, Sauria_SpecialAbilities);
            // The tag is a string pair. Readers must match the key "Sauria_HadroPool" and the
            // value "true" exactly.
            Shan.SetExtendedProperty("Sauria_HadroPool", "true");

            // Adds the tagged card under the "Sauria" prefix.
            CardManager.Add("Sauria", Shan);
        }
    }
}
