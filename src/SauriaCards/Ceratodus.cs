/*
 * Defines Ceratodus, a three-bone 1/1 aquatic card. When Init runs, its locals are passed by
 * position to SigilSetupUtility.SimpleCard.
 */
using DiskCardGame;
using InscryptionAPI.Card;
using SauriaSigils;
using System.Collections.Generic;
using UnityEngine;

namespace SauriaCards
{
    internal static class Ceratodus
    {
        public static void Init()
        {
            // The name and title are both 'Ceratodus', unlike most cards here, where the name is a
            // short form of the title. The texture files use the same full stem.
            string name = "Ceratodus";
            string title = "Ceratodus";
            string defaultEvolutionName = null;
            int attack = 1;
            int health = 1;
            string description = "The peculiar Ceratodus, a fish with the ability to live on land. Makes for a fine meal.";
            int bloodCost = 0;
            int bonesCost = 3;
            int energyCost = 0;
            int evolveTurns = 1;
            Texture2D textureIdle = SauriaCardsMain.Tools.LoadTexture("Sauria_Ceratodus.png");
            Texture2D textureEmission = SauriaCardsMain.Tools.LoadTexture("Sauria_Ceratodus_emission.png");
            Texture2D texturePixel = SauriaCardsMain.Tools.LoadTexture("Sauria_CeratodusP.png");
            // This is the same ChoiceNode and TraderOffer pair used by every non-rare card in
            // these files.
            List<CardMetaCategory> metaCategories = new List<CardMetaCategory> { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };
            // TrainedSwimmer from NevernamedsSigils comes first, then the base game's SplitStrike.
            List<Ability> abilities = new List<Ability> { NevernamedsSigils.TrainedSwimmer.ability, Ability.SplitStrike };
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
