/*
 * Defines Cephalaspis, a four-bone 0/2 card whose only tribe is aquatic. When Init runs, its
 * locals are passed by position to SigilSetupUtility.SimpleCard. It mixes one sigil from
 * NevernamedsSigils with one from AllTheSigils.
 */
using DiskCardGame;
using InscryptionAPI.Card;
using SauriaSigils;
using System.Collections.Generic;
using UnityEngine;

namespace SauriaCards
{
    internal static class Cephalaspis
    {
        public static void Init()
        {
            string name = "Cepha";
            string title = "Cephalaspis";
            string defaultEvolutionName = null;
            int attack = 0;
            int health = 2;
            string description = "Cephalaspis, an armored fish shaped like a shovel. Its thick armor lets it feed in peace.";
            int bloodCost = 0;
            int bonesCost = 4;
            int energyCost = 0;
            int evolveTurns = 1;
            Texture2D textureIdle = SauriaCardsMain.Tools.LoadTexture("Sauria_Cepha.png");
            Texture2D textureEmission = SauriaCardsMain.Tools.LoadTexture("Sauria_Cepha_emission.png");
            Texture2D texturePixel = SauriaCardsMain.Tools.LoadTexture("Sauria_CephaP.png");
            List<CardMetaCategory> metaCategories = new List<CardMetaCategory> { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };
            // Both sigils are static ability fields from other mods. The list gets whatever those
            // fields hold when Init runs.
            List<Ability> abilities = new List<Ability> { NevernamedsSigils.FilterFeeder.ability, AllTheSigils.void_ThickShell.ability };
            // There are no special triggered abilities, so null is passed in that position.
            List<SpecialTriggeredAbility> specialAbilities = null;
            List<Tribe> tribe = new List<Tribe>() { BundleOfTotems.Plugin.AquaticTribe };
            List<Trait> traits = null;
            string tailName = null;
            string evolveParams = null;
            string iceCubeName = null;
            List<CardAppearanceBehaviour.Appearance> appearanceBehaviour = null;

            SigilSetupUtility.SimpleCard(name, title, attack, health, metaCategories, description, bloodCost, bonesCost, energyCost,
                abilities, textureIdle, textureEmission, texturePixel, appearanceBehaviour,
                tribe, traits, tailName, evolveParams, defaultEvolutionName, evolveTurns, iceCubeName,
                specialAbilities, SpecialStatIcon.None);
        }
    }
}
