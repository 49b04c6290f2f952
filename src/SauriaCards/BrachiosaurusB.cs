/*
 * Defines the Brachiosaurus hatchling, a cheap card that carries the base game's Evolve sigil.
 * When Init runs, its locals are passed to SigilSetupUtility.SimpleCard. Its Sauropod special
 * ability comes in through the SauriaCardsSpec using, while the adult card writes the namespace
 * out in full.
 */
using DiskCardGame;
using SauriaCardsSpec;
using InscryptionAPI.Card;
using SauriaSigils;
using System.Collections.Generic;
using UnityEngine;

namespace SauriaCards
{
    internal static class BrachiosaurusB
    {
        public static void Init()
        {
            string name = "BrachioB";
            string title = "Brachiosaurus Hatchling";
            string defaultEvolutionName = null;
            // It has 0 attack and 4 health for one blood, against 2/8 for three blood on the adult
            // Brachiosaurus.
            int attack = 0;
            int health = 4;
            string description = "A Brachiosaurus hatchling. It will take some time for it to reach its full size.";
            int bloodCost = 1;
            int bonesCost = 0;
            int energyCost = 0;
            // This is 2, while every other card file here passes 1. It goes along with
            // Ability.Evolve in the abilities list.
            int evolveTurns = 2;
            Texture2D textureIdle = SauriaCardsMain.Tools.LoadTexture("Sauria_BrachioB.png");
            Texture2D textureEmission = SauriaCardsMain.Tools.LoadTexture("Sauria_BrachioB_emission.png");
            Texture2D texturePixel = SauriaCardsMain.Tools.LoadTexture("Sauria_BrachioBP.png");
            List<CardMetaCategory> metaCategories = new List<CardMetaCategory> { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };
            List<Ability> abilities = new List<Ability> { Ability.Evolve };
            List<SpecialTriggeredAbility> specialAbilities = new List<SpecialTriggeredAbility> { Sauropod.ability };
            List<Tribe> tribe = new List<Tribe>() { Tribe.Reptile };
            List<Trait> traits = null;
            string tailName = null;
            // This holds the literal 'Sauria_Brachio', not the bare 'Brachio' that
            // Brachiosaurus.cs passes as its name. Whatever resolves this string must be kept in
            // step if either card is renamed.
            string evolveParams = "Sauria_Brachio";
            string iceCubeName = null;
            List<CardAppearanceBehaviour.Appearance> appearanceBehaviour = null;

            SigilSetupUtility.SimpleCard(name, title, attack, health, metaCategories, description, bloodCost, bonesCost, energyCost,
                abilities, textureIdle, textureEmission, texturePixel, appearanceBehaviour,
                tribe, traits, tailName, evolveParams, defaultEvolutionName, evolveTurns, iceCubeName,
                specialAbilities, SpecialStatIcon.None);
        }
    }
}
