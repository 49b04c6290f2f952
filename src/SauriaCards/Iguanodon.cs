/*
 * Builds a blood-cost card through SigilSetupUtility.SimpleCardPrep, which returns a CardInfo. It
 * then tags that card with an extended property and hands it to SigilSetupUtility.ACard. Unlike
 * the single SimpleCard call used by some cards here, this split leaves room between building and
 * handing over. The property is set in that room, so the CardInfo passed to ACard already carries
 * it.
 */
using DiskCardGame;
using InscryptionAPI.Card;
using SauriaSigils;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace SauriaCards
{
    internal static class Iguanodon
    {
        public static void Init()
        {
            string nameInput = "Iguano";
            string displayedNameInput = "Iguanodon";
            string defaultEvolutionNameInput = null;
            int attackInput = 1;
            int healthInput = 4;
            string flavourInput = "Mind your manners before this Iguanodon if you do not wish to feel its clawed thumb pierce you.";
            // Costs two blood and nothing else. Bones and energy stay at zero.
            int bloodCostInput = 2;
            int bonesCostInput = 0;
            int energyCostInput = 0;
            int evolveTurnsInput = 1;
            Texture2D defaultTextureInput = SauriaCardsMain.Tools.LoadTexture("Sauria_Iguano.png");
            Texture2D emissiveTextureInput = SauriaCardsMain.Tools.LoadTexture("Sauria_Iguano_emission.png");
            Texture2D pixelTextureInput = SauriaCardsMain.Tools.LoadTexture("Sauria_IguanoP.png");
            List<CardMetaCategory> metaCategoriesInput = new List<CardMetaCategory>() { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };
            // Mixes sigils from two mod namespaces, NevernamedsSigils and SauriaSigils.
            List<Ability> abilitiesListInput = new List<Ability> { NevernamedsSigils.ReturnStrike.ability, SauriaSigils.Wounding.ability };
            List<SpecialTriggeredAbility> specialAbilityList = null;
            List<Tribe> tribesInput = new List<Tribe>() { Tribe.Reptile };
            List<Trait> traitsListInput = null;
            String tailNameInput = null;
            String evolveNameInput = null;
            String iceCubeNameInput = null;
            List<CardAppearanceBehaviour.Appearance> appearanceList = null;

            CardInfo card = SigilSetupUtility.SimpleCardPrep(nameInput, displayedNameInput, attackInput, healthInput, metaCategoriesInput, flavourInput, bloodCostInput, bonesCostInput, energyCostInput, abilitiesListInput, defaultTextureInput, emissiveTextureInput, pixelTextureInput, appearanceList, tribesInput, traitsListInput, tailNameInput, evolveNameInput, defaultEvolutionNameInput, evolveTurnsInput, iceCubeNameInput, specialAbilityList);
            // SetExtendedProperty from InscryptionAPI stores a key and value on the CardInfo. Here
            // the value is the string "true". Lambeosaurus sets the same key with the same value.
            card.SetExtendedProperty("Sauria_HadroPool", "true");
            SigilSetupUtility.ACard(card);
        }
    }
}
