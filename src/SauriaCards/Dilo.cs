/*
 * Registers the two Dilophosaurus forms. The base card "Dilo" appears in choice nodes and trader
 * offers, has Submerge and Paralytic, and gets the "Sauria_TheropodPool" property before
 * CardManager.Add. It names "Sauria_DiloA" as its evolution. The second form "DiloA" has no meta
 * categories, a toxin sigil from AllTheSigils and the SauriaCardsSpec.Dilo special ability, and it
 * goes through the one-call SimpleCard path.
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
    static class Dilophosaurus
    {
        public static void Init()
        {
            string name = "Dilo";
            string displayName = "Dilophosaurus";
            string evolvedName = null;
            int cost = 1;
            int attack = 1;
            string description = "This little critter cripples prey by spitting its uncharacteristic venom.";
            int health = 1;
            int damageTaken = 0;
            int randomAbilities = 0;
            int evoTurns = 1;
            Texture2D picture = Tools.LoadTexture("Sauria_Dilo.png");
            Texture2D emission = Tools.LoadTexture("Sauria_Dilo_emission.png");
            Texture2D PixelPicture = Tools.LoadTexture("Sauria_DiloP.png");
            List<CardMetaCategory> metaCategories = new List<CardMetaCategory>() { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };
            List<Ability> abilities = new List<Ability> { Ability.Submerge, Paralytic.ability };
            List<SpecialTriggeredAbility> specialAbilities = null;
            List<Tribe> tribes = new List<Tribe>() { Tribe.Reptile };
            List<Trait> traits = null;
            string specialStatIcon = null;
            // This literal is DiloA's name with the "Sauria_" prefix. Renaming DiloA means
            // updating this string by hand.
            string evolvedCard = "Sauria_DiloA";
            string fact = null;
            List<CardAppearanceBehaviour.Appearance> appearanceBehaviour = null;

            var card = SigilSetupUtility.SimpleCardPrep(name, displayName, cost, attack, metaCategories, description, health, damageTaken, randomAbilities, abilities, picture, emission, PixelPicture, appearanceBehaviour, tribes, traits, specialStatIcon, evolvedCard, evolvedName, evoTurns, fact, specialAbilities);
            // The string form "true" matches the other theropod cards in these files.
            card.SetExtendedProperty("Sauria_TheropodPool", "true");

            CardManager.Add("Sauria", card);
        }
    }

    /// <summary>
    /// This is the evolved form, reached only through the base card's evolvedCard string. Its
    /// display name is also "Dilophosaurus", so only the internal name "DiloA" tells the two apart.
    /// </summary>
    static class DilophosaurusA
    {
        public static void Init()
        {
            string name = "DiloA";
            string displayName = "Dilophosaurus";
            string evolvedName = null;
            // Cost, attack and health are each 2, against the base form's 1/1/1.
            int cost = 2;
            int attack = 2;
            string description = "Dilophosaurus, a terror of the Early Jurassic period. Losing its ridiculous frill does not hinder its venomous nature.";
            int health = 2;
            int damageTaken = 0;
            int randomAbilities = 0;
            int evoTurns = 1;
            Texture2D picture = Tools.LoadTexture("Sauria_DiloA.png");
            Texture2D emission = Tools.LoadTexture("Sauria_DiloA_emission.png");
            Texture2D PixelPicture = Tools.LoadTexture("Sauria_DiloAP.png");
            // Null here, where the base form lists ChoiceNode and TraderOffer.
            List<CardMetaCategory> metaCategories = null;
            // Submerge carries over from the base form. Paralytic is replaced by
            // void_Toxin_Sickness.
            List<Ability> abilities = new List<Ability> { Ability.Submerge, AllTheSigils.void_Toxin_Sickness.ability };
            List<SpecialTriggeredAbility> specialAbilities = new List<SpecialTriggeredAbility> { SauriaCardsSpec.Dilo.ability };
            List<Tribe> tribes = new List<Tribe>() { Tribe.Reptile };
            List<Trait> traits = null;
            string specialStatIcon = null;
            string evolvedCard = null;
            string fact = null;
            List<CardAppearanceBehaviour.Appearance> appearanceBehaviour = null;

            // This uses SimpleCard, not SimpleCardPrep, so DiloA gets no TheropodPool property.
            SigilSetupUtility.SimpleCard(name, displayName, cost, attack, metaCategories, description, health, damageTaken, randomAbilities, abilities, picture, emission, PixelPicture, appearanceBehaviour, tribes, traits, specialStatIcon, evolvedCard, evolvedName, evoTurns, fact, specialAbilities);
        }
    }
}
