/*
 * Builds a seven-bone card through SimpleCardPrep, tags the returned CardInfo with one extended
 * property, and passes it to SigilSetupUtility.ACard. It follows the same path as Iguanodon and
 * uses the same key and value.
 */
using DiskCardGame;
using InscryptionAPI.Card;
using SauriaSigils;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace SauriaCards
{
    internal static class Lambeosaurus
    {
        public static void Init()
        {
            string nameInput = "Lam";
            string displayedNameInput = "Lambeosaurus";
            string defaultEvolutionNameInput = null;
            int attackInput = 2;
            int healthInput = 4;
            string flavourInput = "The solitary Lambeosaurus. It strikes its foes multiple times when disturbed.";
            int bloodCostInput = 0;
            // Seven bones, with no blood or energy.
            int bonesCostInput = 7;
            int energyCostInput = 0;
            int evolveTurnsInput = 1;
            Texture2D defaultTextureInput = SauriaCardsMain.Tools.LoadTexture("Sauria_Lam.png");
            Texture2D emissiveTextureInput = SauriaCardsMain.Tools.LoadTexture("Sauria_Lam_emission.png");
            Texture2D pixelTextureInput = SauriaCardsMain.Tools.LoadTexture("Sauria_LamP.png");
            List<CardMetaCategory> metaCategoriesInput = new List<CardMetaCategory>() { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };
            // Neither ability comes from SauriaSigils. One is from NevernamedsSigils and one from
            // AllTheSigils.
            List<Ability> abilitiesListInput = new List<Ability> { NevernamedsSigils.Potent.ability, AllTheSigils.void_DoubleAttack.ability };
            List<SpecialTriggeredAbility> specialAbilityList = null;
            List<Tribe> tribesInput = new List<Tribe>() { Tribe.Reptile };
            List<Trait> traitsListInput = null;
            String tailNameInput = null;
            String evolveNameInput = null;
            String iceCubeNameInput = null;
            List<CardAppearanceBehaviour.Appearance> appearanceList = null;

            CardInfo card = SigilSetupUtility.SimpleCardPrep(nameInput, displayedNameInput, attackInput, healthInput, metaCategoriesInput, flavourInput, bloodCostInput, bonesCostInput, energyCostInput, abilitiesListInput, defaultTextureInput, emissiveTextureInput, pixelTextureInput, appearanceList, tribesInput, traitsListInput, tailNameInput, evolveNameInput, defaultEvolutionNameInput, evolveTurnsInput, iceCubeNameInput, specialAbilityList);
            // This must come before ACard so the card is handed over already tagged. The key
            // "Sauria_HadroPool" and the string "true" match Iguanodon exactly.
            card.SetExtendedProperty("Sauria_HadroPool", "true");
            SigilSetupUtility.ACard(card);
        }
    }
}
