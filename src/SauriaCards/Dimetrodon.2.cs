/*
 * Builds the Dimetrodon card with SimpleCardPrep and tags it with the "Sauria_PermianBeast"
 * extended property, set to the string "true". It then registers the card with CardManager.Add
 * under the "Sauria" prefix. The property is written on the returned object before that object is
 * handed to Add.
 */
using DiskCardGame;
using InscryptionAPI.Card;
using SauriaCardsMain;
using SauriaSigils;
using System.Collections.Generic;
using UnityEngine;

namespace SauriaCards
{
    static class Dimetrodon
    {
        public static void Init()
        {
            string name = "Dim";
            string displayName = "Dimetrodon";
            string evolvedName = null;
            int cost = 1;
            int attack = 3;
            string description = "Dimetrodon, a reptilian mammal with an impressive sail. Its sharp teeth are a far bigger concern, however.";
            // Health 0 with damageTaken 5 follows the same pattern as Deinocheirus (0 and 10).
            // Both values are passed positionally, as the 7th and 8th arguments.
            int health = 0;
            int damageTaken = 5;
            int randomAbilities = 0;
            int evoTurns = 1;
            Texture2D picture = Tools.LoadTexture("Sauria_Dim.png");
            Texture2D emission = Tools.LoadTexture("Sauria_Dim_emission.png");
            Texture2D PixelPicture = Tools.LoadTexture("Sauria_DimP.png");
            List<CardMetaCategory> metaCategories = new List<CardMetaCategory>() { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };
            List<Ability> abilities = new List<Ability> { Outburst.ability, Wounding.ability };
            List<SpecialTriggeredAbility> specialAbilities = null;
            // Tribes is null rather than an empty list, and it is passed through unchanged.
            List<Tribe> tribes = null;
            List<Trait> traits = null;
            string specialStatIcon = null;
            string evolvedCard = null;
            string fact = null;
            List<CardAppearanceBehaviour.Appearance> appearanceBehaviour = null;

            var card = SigilSetupUtility.SimpleCardPrep(name, displayName, cost, attack, metaCategories, description, health, damageTaken, randomAbilities, abilities, picture, emission, PixelPicture, appearanceBehaviour, tribes, traits, specialStatIcon, evolvedCard, evolvedName, evoTurns, fact, specialAbilities);
            // This card is tagged with "Sauria_PermianBeast" rather than the theropod pool key
            // used by the theropod cards.
            card.SetExtendedProperty("Sauria_PermianBeast", "true");
            CardManager.Add("Sauria", card);
        }
    }
}
