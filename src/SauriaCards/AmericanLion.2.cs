/*
 * Defines the American Lion card. Init fills locals with its name, flavour text, texture file
 * names, stats, three sigils from three libraries and the Feline tribe. It passes them by position
 * to SigilSetupUtility.SimpleCardPrep and keeps the CardInfo that comes back. That card gets a
 * PropagationOverride extended property and only then is added to the card manager under the
 * 'Sauria' prefix, so it is registered already carrying the property.
 */
using AllTheSigils;
using BepInEx;
using BepInEx.Logging;
using DiskCardGame;
using HarmonyLib;
using InscryptionAPI.Card;
using InscryptionAPI.Guid;
using InscryptionAPI.Helpers;
using InscryptionAPI.TalkingCards;
using NevernamedsSigils;
using SauriaSigils;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using UnityEngine;
using static DiskCardGame.CardAppearanceBehaviour;
namespace SauriaCards
{
    internal static class AmericanLion
    {
        public static void Init()
        {
            string modelPrefix = "ALion";
            string cardName = "American Lion";
            string cardDescription = "The American Lion, a vicious feline predator with a soft heart. It does not extend its kindness towards its prey, however.";
            string portraitPath = "Sauria_ALionP.png";
            string emissionName = "Sauria_ALion_emission.png";
            string artworkName = "Sauria_ALion.png";
            int Cost = 3;
            int Health = 0;
            int Attack = 3;
            // Neutral is 0, so the Attack + Neutral and Health + Neutral sums in the call come out
            // as 3 and 0.
            int Neutral = 0;

            int bloodCost = 3;
            int boneCost = 0;
            int energyCost = 0;
            int gemsCost = 0;

            List<Appearance> appearanceBehaviour = null;
            // ChoiceNode and TraderOffer are the game's own meta categories; every non-rare card
            // in these files uses this same pair.
            List<CardMetaCategory> MetaCategories = new List<CardMetaCategory>() 
            {
                CardMetaCategory.ChoiceNode,
                CardMetaCategory.TraderOffer
            };
            List<Ability> Abilities = new List<Ability>()
            {
                NevernamedsSigils.Propagation.ability,
                AllTheSigils.Tribe_Health.ability,
                SauriaSigils.ParentalCare.ability,
            };
            List<SpecialTriggeredAbility> SpecialAbilities = null;
            List<Tribe> cardTribes = new List<Tribe>() { BundleOfTotems.Plugin.FelineTribe };
            List<Trait> cardTraits = null;

            string decalPath = "Tail_Furry";
            string tailParams = null;
            string mergeablePrefab = null;
            int evolveTurns = 1;
            string extraParams = null;

            // Cost (3) fills the third slot, Attack + Neutral (3) the fourth, bloodCost (3) the
            // seventh, Health + Neutral (0) the eighth and boneCost (0) the ninth.
            CardInfo card = SigilSetupUtility.SimpleCardPrep(modelPrefix, cardName, Cost, Attack+Neutral, MetaCategories, cardDescription,
                bloodCost, Health+Neutral, boneCost, Abilities, SauriaCardsMain.Tools.LoadTexture(artworkName),
                SauriaCardsMain.Tools.LoadTexture(emissionName), SauriaCardsMain.Tools.LoadTexture(portraitPath), appearanceBehaviour, cardTribes, cardTraits, decalPath, tailParams, mergeablePrefab,
                evolveTurns, extraParams, SpecialAbilities, SpecialStatIcon.None);
            // The value is 'Sauria_' followed by 'ALionB', the modelPrefix given to the cub in
            // AmericanLionB.
            card.SetExtendedProperty("PropagationOverride", "Sauria_ALionB");
            // Add comes after SetExtendedProperty, so the property is already on the card when it
            // is handed over.
            CardManager.Add("Sauria", card);
        }
    }
}
