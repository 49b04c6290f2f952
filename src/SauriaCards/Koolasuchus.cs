/*
 * Registers a two-blood card in a single call to SigilSetupUtility.SimpleCard, with no extended
 * properties. Its tribe is read from a BundleOfTotems plugin field when Init runs.
 */
using DiskCardGame;
using SauriaSigils;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace SauriaCards
{
    internal static class Koolasuchus
    {
        public static void Init()
        {
            string nameInput = "Koo";
            string displayedNameInput = "Koolasuchus";
            string defaultEvolutionNameInput = null;
            int attackInput = 2;
            int healthInput = 2;
            string flavourInput = "Koolasuchus, a dreadfull creature lurking in the water. It does not pass up any opportunity to feast.";
            // Costs two blood and nothing else.
            int bloodCostInput = 2;
            int bonesCostInput = 0;
            int energyCostInput = 0;
            int evolveTurnsInput = 1;
            Texture2D defaultTextureInput = SauriaCardsMain.Tools.LoadTexture("Sauria_Koo.png");
            Texture2D emissiveTextureInput = SauriaCardsMain.Tools.LoadTexture("Sauria_Koo_emission.png");
            Texture2D pixelTextureInput = SauriaCardsMain.Tools.LoadTexture("Sauria_KooP.png");
            List<CardMetaCategory> metaCategoriesInput = new List<CardMetaCategory>() { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };
            // AllTheSigils is a third mod namespace supplying sigils, alongside SauriaSigils and
            // NevernamedsSigils. Submerge is the base-game ability that Ichthyosaurus also
            // carries.
            List<Ability> abilitiesListInput = new List<Ability> { AllTheSigils.void_SubmergedAmbush.ability, Ability.Submerge };
            List<SpecialTriggeredAbility> specialAbilityList = null;
            // The aquatic tribe is the only one. Unlike Ichthyosaurus, this card carries no
            // Reptile tribe.
            List<Tribe> tribesInput = new List<Tribe>() { BundleOfTotems.Plugin.AquaticTribe };
            List<Trait> traitsListInput = null;
            String tailNameInput = null;
            String evolveNameInput = null;
            String iceCubeNameInput = null;
            List<CardAppearanceBehaviour.Appearance> appearanceList = null;

            // Arguments are positional and must match SimpleCard's parameter order.
            SigilSetupUtility.SimpleCard(nameInput, displayedNameInput, attackInput, healthInput, metaCategoriesInput, flavourInput, bloodCostInput, bonesCostInput, energyCostInput, abilitiesListInput, defaultTextureInput, emissiveTextureInput, pixelTextureInput, appearanceList, tribesInput, traitsListInput, tailNameInput, evolveNameInput, defaultEvolutionNameInput, evolveTurnsInput, iceCubeNameInput, specialAbilityList);
        }
    }
}
