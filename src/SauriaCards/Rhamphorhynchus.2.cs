/*
 * Defines the Rhamphorhynchus card: local values fix its name, stats, costs, art, abilities and
 * tribe, then SimpleCardPrep assembles them into a CardInfo. The card is tagged with the
 * "Sauria_Ptero" extended property and only then passed to CardManager.Add under "Sauria", so it
 * is registered with the tag already set.
 */
using DiskCardGame;
using InscryptionAPI.Card;
using NevernamedsSigils;
using SauriaCardsMain;
using SauriaSigils;
using System.Collections.Generic;
using UnityEngine;

namespace SauriaCards
{
    class Rhamphorhynchus
    {
        /// <summary>
        /// Returns nothing, so CardManager.Add is the only way this card leaves the method.
        /// </summary>
        public static void Init()
        {
            string Sauria_CardName = "Rham";
            string Sauria_FullName = "Rhamphorhynchus";
            string Sauria_IceCubePrefab = null;
            int Sauria_Attack = 1;
            int Sauria_Health = 1;
            string Sauria_Description = "Rhamphorhynchus, a tiny flying reptile with a mouth full of sharp teeth. Though it prefers fish, it can and will bite your fingers.";
            int Sauria_BloodCost = 1;
            int Sauria_BoneCost = 0;
            int Sauria_EnergyCost = 0;
            int Sauria_GemsCost = 1;
            Texture2D Sauria_Portrait = Tools.LoadTexture("Sauria_Rham.png");
            Texture2D Sauria_Emission = Tools.LoadTexture("Sauria_Rham_emission.png");
            Texture2D Sauria_Pixel = Tools.LoadTexture("Sauria_RhamP.png");
            List<CardMetaCategory> Sauria_AppearIn = new List<CardMetaCategory> { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer }; //What decks the card can appear in.
            // Two abilities: Waterbird comes from an imported sigil library, while Flying is a
            // base-game ability.
            List<Ability> Sauria_Abilities = new List<Ability> { Waterbird.ability, Ability.Flying }; //Abilities the card has.
            List<SpecialTriggeredAbility> Sauria_SpecialAbilities = null; //Special abilities the card has.
            List<Tribe> Sauria_Tribes = new List<Tribe> { Tribe.Reptile }; //What tribes the card is part of.
            List<Trait> Sauria_Traits = null; //What traits the card has.
            string Sauria_BackAnimationController = null; //Controls the animations for a card.
            string Sauria_EvolveParams = null;
            string Sauria_AttackSoundOverride = null;
            List<CardAppearanceBehaviour.Appearance> Sauria_AppearanceBehaviour = null; //What extra appearances the card has.
            // Arguments are positional, so swapping two of the same type, such as blood and bone
            // cost, would still compile but change the card; the nulls pass through for options
            // this card does not use.
            CardInfo Rham = SigilSetupUtility.SimpleCardPrep(Sauria_CardName, Sauria_FullName, Sauria_Attack, Sauria_Health, Sauria_AppearIn, Sauria_Description, Sauria_BloodCost, Sauria_BoneCost, Sauria_EnergyCost, Sauria_Abilities, Sauria_Portrait, Sauria_Emission, Sauria_Pixel, Sauria_AppearanceBehaviour, Sauria_Tribes, Sauria_Traits, Sauria_BackAnimationController, Sauria_EvolveParams, Sauria_IceCubePrefab, Sauria_GemsCost, Sauria_AttackSoundOverride, Sauria_SpecialAbilities);
            // Key and value are plain strings, so any code that reads this property must spell
            // both exactly the same.
            Rham.SetExtendedProperty("Sauria_Ptero", "true");

            CardManager.Add("Sauria", Rham);
        }
    }
}
