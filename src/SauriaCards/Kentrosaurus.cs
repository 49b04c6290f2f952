/*
 * Registers a card in a single call to SigilSetupUtility.SimpleCard, with no extended properties.
 * It is set up the same way as the other single-call cards, and its values differ mainly in cost.
 */
using DiskCardGame;
using SauriaSigils;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace SauriaCards
{
    internal static class Kentrosaurus
    {
        public static void Init()
        {
            string nameInput = "Kentro";
            string displayedNameInput = "Kentrosaurus";
            string defaultEvolutionNameInput = null;
            int attackInput = 1;
            int healthInput = 3;
            string flavourInput = "Kentrosaurus, a herbivore with a threatening appearance. Said appearance is far from deceiving, however.";
            // With one blood plus two bones, this is the only card among these with a cost in two
            // resources.
            int bloodCostInput = 1;
            int bonesCostInput = 2;
            int energyCostInput = 0;
            int evolveTurnsInput = 1;
            Texture2D defaultTextureInput = SauriaCardsMain.Tools.LoadTexture("Sauria_Kentro.png");
            Texture2D emissiveTextureInput = SauriaCardsMain.Tools.LoadTexture("Sauria_Kentro_emission.png");
            Texture2D pixelTextureInput = SauriaCardsMain.Tools.LoadTexture("Sauria_KentroP.png");
            List<CardMetaCategory> metaCategoriesInput = new List<CardMetaCategory>() { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };
            // Pairs the base-game TailOnHit ability with SauriaSigils Wounding.
            List<Ability> abilitiesListInput = new List<Ability> { Ability.TailOnHit, SauriaSigils.Wounding.ability };
            List<SpecialTriggeredAbility> specialAbilityList = null;
            // Reptile is the only tribe.
            List<Tribe> tribesInput = new List<Tribe>() { Tribe.Reptile };
            List<Trait> traitsListInput = null;
            String tailNameInput = null;
            String evolveNameInput = null;
            String iceCubeNameInput = null;
            List<CardAppearanceBehaviour.Appearance> appearanceList = null;

            // Arguments are positional. A mistake between bloodCostInput and bonesCostInput, both
            // ints, would still compile.
            SigilSetupUtility.SimpleCard(nameInput, displayedNameInput, attackInput, healthInput, metaCategoriesInput, flavourInput, bloodCostInput, bonesCostInput, energyCostInput, abilitiesListInput, defaultTextureInput, emissiveTextureInput, pixelTextureInput, appearanceList, tribesInput, traitsListInput, tailNameInput, evolveNameInput, defaultEvolutionNameInput, evolveTurnsInput, iceCubeNameInput, specialAbilityList);
        }
    }
}
