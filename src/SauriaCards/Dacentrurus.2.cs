/*
 * Defines one card, Dacentrurus, with no fields and no return value: its stats, texture files,
 * meta categories, two sigils and tribe go into local variables, and all of them are passed to
 * SigilSetupUtility.SimpleCard in one call.
 */
using DiskCardGame;
using SauriaCardsMain;
using SauriaSigils;
using System.Collections.Generic;
using UnityEngine;

namespace SauriaCards
{
    static class Dacentrurus
    {
        public static void Init()
        {
            // The internal name is a short id. Other cards in these files refer to cards by such
            // ids with a "Sauria_" prefix, as in "Sauria_Utah" or "Sauria_Ice2".
            string name = "Dac";
            string displayName = "Dacentrurus";
            string evolvedName = null;
            int cost = 2;
            int attack = 3;
            string description = "Dacentrurus, a beast with an oddly elongated neck that fiercely protects its allies.";
            int health = 2;
            int damageTaken = 0;
            int randomAbilities = 0;
            int evoTurns = 1;
            Texture2D picture = Tools.LoadTexture("Sauria_Dac.png");
            Texture2D emission = Tools.LoadTexture("Sauria_Dac_emission.png");
            Texture2D PixelPicture = Tools.LoadTexture("Sauria_DacP.png");
            List<CardMetaCategory> metaCategories = new List<CardMetaCategory>() { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };
            List<Ability> abilities = new List<Ability> { Protective.ability, Wounding.ability };
            List<SpecialTriggeredAbility> specialAbilities = null;
            List<Tribe> tribes = new List<Tribe>() { Tribe.Reptile };
            List<Trait> traits = null;
            string specialStatIcon = null;
            string evolvedCard = null;
            string fact = null;
            List<CardAppearanceBehaviour.Appearance> appearanceBehaviour = null;

            // The 22 arguments are positional and come in a different order from the declarations
            // above. Many share a type (seven strings and six ints), so swapping two of them still
            // compiles.
            SigilSetupUtility.SimpleCard(name, displayName, cost, attack, metaCategories, description, health, damageTaken, randomAbilities, abilities, picture, emission, PixelPicture, appearanceBehaviour, tribes, traits, specialStatIcon, evolvedCard, evolvedName, evoTurns, fact, specialAbilities);
        }
    }
}
