/*
 * Registers a one-blood card in a single call to SigilSetupUtility.SimpleCard, with no extended
 * properties. Its only tribe is read from a static field of the BundleOfTotems plugin, so it takes
 * whatever value that field holds when Init runs.
 */
using DiskCardGame;
using SauriaSigils;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace SauriaCards
{
    internal static class Katifelis
    {
        public static void Init()
        {

            string nameInput = "Kat";
            string displayedNameInput = "Katifelis";
            string defaultEvolutionNameInput = null;
            int attackInput = 1;
            int healthInput = 1;
            string flavourInput = "Katifelis, an unremarkable feline. It does not respond well to approaching strangers.";
            // Costs one blood and nothing else.
            int bloodCostInput = 1;
            int bonesCostInput = 0;
            int energyCostInput = 0;
            int evolveTurnsInput = 1;
            Texture2D defaultTextureInput = SauriaCardsMain.Tools.LoadTexture("Sauria_Kat.png");
            Texture2D emissiveTextureInput = SauriaCardsMain.Tools.LoadTexture("Sauria_Kat_emission.png");
            Texture2D pixelTextureInput = SauriaCardsMain.Tools.LoadTexture("Sauria_KatP.png");
            List<CardMetaCategory> metaCategoriesInput = new List<CardMetaCategory>() { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };
            // Two SauriaSigils abilities. Wounding also appears on Iguanodon and Kentrosaurus.
            List<Ability> abilitiesListInput = new List<Ability> { SauriaSigils.Skittish.ability, SauriaSigils.Wounding.ability };
            List<SpecialTriggeredAbility> specialAbilityList = null;
            // Unlike the other cards here, this one has no Reptile or aquatic tribe, only the
            // feline tribe.
            List<Tribe> tribesInput = new List<Tribe>() { BundleOfTotems.Plugin.FelineTribe };
            List<Trait> traitsListInput = null;
            // This is the only card here with a tail name. Every other card passes null
            // in this slot.
            String tailNameInput = "Tail_Furry";
            String evolveNameInput = null;
            String iceCubeNameInput = null;
            List<CardAppearanceBehaviour.Appearance> appearanceList = null;

            // The call is positional, so the tail name must stay in the slot after the traits
            // list.
            SigilSetupUtility.SimpleCard(nameInput, displayedNameInput, attackInput, healthInput, metaCategoriesInput, flavourInput, bloodCostInput, bonesCostInput, energyCostInput, abilitiesListInput, defaultTextureInput, emissiveTextureInput, pixelTextureInput, appearanceList, tribesInput, traitsListInput, tailNameInput, evolveNameInput, defaultEvolutionNameInput, evolveTurnsInput, iceCubeNameInput, specialAbilityList);
        }
    }
}
