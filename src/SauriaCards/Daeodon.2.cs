/*
 * Declares the Daeodon card the same way as the other simple cards. Its cost, stats, art and a
 * single Bonelust sigil from NevernamedsSigils are collected in locals and passed to
 * SigilSetupUtility.SimpleCard, with no extended properties and no separate registration step.
 */
using DiskCardGame;
using SauriaCardsMain;
using SauriaSigils;
using System.Collections.Generic;
using UnityEngine;

namespace SauriaCards
{
    static class Daeodon
    {
        public static void Init()
        {
            string name = "Dae";
            string displayName = "Daeodon";
            string evolvedName = null;
            int cost = 2;
            int attack = 3;
            string description = "The terrible Daeodon. It may not be a pig, but it is certainly prepared for war.";
            int health = 2;
            int damageTaken = 0;
            int randomAbilities = 0;
            // evoTurns is 1 and evolvedCard below is null, so no evolution target is named for
            // this card.
            int evoTurns = 1;
            // The three texture names are string literals following Sauria_<name>.png,
            // Sauria_<name>_emission.png and Sauria_<name>P.png. Changing name does not change
            // them.
            Texture2D picture = Tools.LoadTexture("Sauria_Dae.png");
            Texture2D emission = Tools.LoadTexture("Sauria_Dae_emission.png");
            Texture2D PixelPicture = Tools.LoadTexture("Sauria_DaeP.png");
            List<CardMetaCategory> metaCategories = new List<CardMetaCategory>() { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };
            List<Ability> abilities = new List<Ability> { NevernamedsSigils.Bonelust.ability, };
            List<SpecialTriggeredAbility> specialAbilities = null;
            List<Tribe> tribes = new List<Tribe>() { Tribe.Insect };
            List<Trait> traits = null;
            string specialStatIcon = null;
            string evolvedCard = null;
            string fact = null;
            List<CardAppearanceBehaviour.Appearance> appearanceBehaviour = null;

            SigilSetupUtility.SimpleCard(name, displayName, cost, attack, metaCategories, description, health, damageTaken, randomAbilities, abilities, picture, emission, PixelPicture, appearanceBehaviour, tribes, traits, specialStatIcon, evolvedCard, evolvedName, evoTurns, fact, specialAbilities);
        }
    }
}
