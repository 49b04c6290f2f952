/*
 * Builds two theropod cards, Deinocheirus and Deinonychus, with SigilSetupUtility.SimpleCardPrep,
 * which hands back the card object. Each card then gets the "Sauria_TheropodPool" extended
 * property, and Deinonychus also gets "SauriaSpecialMerge". The properties are set on that object
 * before it is passed to InscryptionAPI's CardManager.Add under the "Sauria" mod prefix.
 * Deinonychus also names "Sauria_Utah" as the card it evolves into.
 */
using BundleOfTotems;
using DiskCardGame;
using InscryptionAPI.Card;
using NevernamedsSigils;
using SauriaCardsMain;
using SauriaSigils;
using System.Collections.Generic;
using UnityEngine;

namespace SauriaCards
{
    static class Deinocheirus
    {
        public static void Init()
        {
            string name = "Deino";
            string displayName = "Deinocheirus";
            string evolvedName = null;
            int cost = 2;
            int attack = 6;
            string description = "Once thought to be a terrible beast, Deinocheirus turned out to be far more bizarre than anyone expected. Its strength is not to be underestimated, however.";
            // Health is 0 and damageTaken is 10. They are separate int arguments in the 7th and
            // 8th positions of SimpleCardPrep, so a swap would compile unnoticed.
            int health = 0;
            int damageTaken = 10;
            int randomAbilities = 0;
            int evoTurns = 1;
            Texture2D picture = Tools.LoadTexture("Sauria_Deino.png");
            Texture2D emission = Tools.LoadTexture("Sauria_Deino_emission.png");
            Texture2D PixelPicture = Tools.LoadTexture("Sauria_DeinoP.png");
            List<CardMetaCategory> metaCategories = new List<CardMetaCategory>() { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };
            List<Ability> abilities = new List<Ability> { Trapjaw.ability, Diver.ability };
            List<SpecialTriggeredAbility> specialAbilities = null;
            List<Tribe> tribes = new List<Tribe>() { Tribe.Reptile, Tribe.Bird };
            List<Trait> traits = null;
            string specialStatIcon = null;
            string evolvedCard = null;
            string fact = null;
            List<CardAppearanceBehaviour.Appearance> appearanceBehaviour = null;

            var card = SigilSetupUtility.SimpleCardPrep(name, displayName, cost, attack, metaCategories, description, health, damageTaken, randomAbilities, abilities, picture, emission, PixelPicture, appearanceBehaviour, tribes, traits, specialStatIcon, evolvedCard, evolvedName, evoTurns, fact, specialAbilities);
            // The value is the string "true", not a bool. Code reading this key must use the same
            // form.
            card.SetExtendedProperty("Sauria_TheropodPool", "true");

            // CardManager.Add with a mod prefix attaches that prefix to the card. Cross-references
            // in these files use the prefixed form, such as "Sauria_Utah".
            CardManager.Add("Sauria", card);
        }
    }

    static class Deinonychus
    {
        public static void Init()
        {
            string name = "Deinon";
            string displayName = "Deinonychus";
            string evolvedName = null;
            int cost = 2;
            int attack = 2;
            string description = "Deinonychus, a vicious hunter known for the enlarged claws adorning its feet. How's that for a 'six-foot turkey'?";
            int health = 2;
            int damageTaken = 0;
            int randomAbilities = 0;
            int evoTurns = 1;
            Texture2D picture = Tools.LoadTexture("Sauria_Deinon.png");
            Texture2D emission = Tools.LoadTexture("Sauria_Deinon_emission.png");
            Texture2D PixelPicture = Tools.LoadTexture("Sauria_DeinonP.png");
            List<CardMetaCategory> metaCategories = new List<CardMetaCategory>() { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };
            List<Ability> abilities = new List<Ability> { Ability.QuadStrike, AllTheSigils.void_BonePicker.ability };
            // Raptor is a special triggered ability, so it goes in its own list, separate from the
            // sigils in abilities.
            List<SpecialTriggeredAbility> specialAbilities = new List<SpecialTriggeredAbility> { Raptor.ability };
            List<Tribe> tribes = new List<Tribe>() { Tribe.Reptile, Tribe.Bird };
            List<Trait> traits = null;
            string specialStatIcon = null;
            // The evolution target is given by its prefixed id. evoTurns of 1 is passed with it.
            string evolvedCard = "Sauria_Utah";
            string fact = null;
            List<CardAppearanceBehaviour.Appearance> appearanceBehaviour = null;

            var card = SigilSetupUtility.SimpleCardPrep(name, displayName, cost, attack, metaCategories, description, health, damageTaken, randomAbilities, abilities, picture, emission, PixelPicture, appearanceBehaviour, tribes, traits, specialStatIcon, evolvedCard, evolvedName, evoTurns, fact, specialAbilities);
            // SetExtendedProperty returns the card, which lets the two calls chain. The second
            // call stores the bool true, while the pool key above stores the string "true", so
            // readers of each key must expect the matching type.
            card.SetExtendedProperty("Sauria_TheropodPool", "true")
                .SetExtendedProperty("SauriaSpecialMerge", true);

            CardManager.Add("Sauria", card);
        }
    }
}
