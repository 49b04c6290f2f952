/*
 * Registers a rare card in a single call to SigilSetupUtility.SimpleCard. It uses the Rare meta
 * category, the Pelt trait and the GoldPelt appearance instead of the common categories.
 */
using DiskCardGame;
using SauriaSigils;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace SauriaRareCards
{
    internal static class AncientIguanodon
    {
        public static void Init()
        {
            string nameInput = "Igu";
            string displayedNameInput = "Ancient Iguanodon";
            string defaultEvolutionNameInput = null;
            int attackInput = 1;
            int healthInput = 4;
            string flavourInput = "A remnant of an old belief and proof of science's perpetual march, this beast has much to learn.";
            // Costs two blood only.
            int bloodCostInput = 2;
            int bonesCostInput = 0;
            int energyCostInput = 0;
            int evolveTurnsInput = 1;
            Texture2D defaultTextureInput = SauriaCardsMain.Tools.LoadTexture("Sauria_Igu.png");
            Texture2D emissiveTextureInput = SauriaCardsMain.Tools.LoadTexture("Sauria_Igu_emission.png");
            Texture2D pixelTextureInput = SauriaCardsMain.Tools.LoadTexture("Sauria_IguP.png");
            // Rare is the only meta category, in place of the ChoiceNode and TraderOffer pair used
            // by the common cards.
            List<CardMetaCategory> metaCategoriesInput = new List<CardMetaCategory>() { CardMetaCategory.Rare };
            // DoubleStrike is listed twice, so the list holds three entries and two of them are
            // the same. Both copies are passed on as written.
            List<Ability> abilitiesListInput = new List<Ability> { Ability.DoubleStrike, Ability.DoubleStrike, NevernamedsSigils.FossilRecord.ability };
            List<SpecialTriggeredAbility> specialAbilityList = null;
            List<Tribe> tribesInput = new List<Tribe>() { Tribe.Reptile };
            // This is the only card here with a non-null traits list. The other rare cards use
            // GoldPelt but pass null for traits.
            List<Trait> traitsListInput = new List<Trait>() { Trait.Pelt};
            String tailNameInput = null;
            String evolveNameInput = null;
            String iceCubeNameInput = null;
            List<CardAppearanceBehaviour.Appearance> appearanceList = new List<CardAppearanceBehaviour.Appearance>() { CardAppearanceBehaviour.Appearance.GoldPelt };

            // Arguments are positional and must keep SimpleCard's parameter order.
            SigilSetupUtility.SimpleCard(nameInput, displayedNameInput, attackInput, healthInput, metaCategoriesInput, flavourInput, bloodCostInput, bonesCostInput, energyCostInput, abilitiesListInput, defaultTextureInput, emissiveTextureInput, pixelTextureInput, appearanceList, tribesInput, traitsListInput, tailNameInput, evolveNameInput, defaultEvolutionNameInput, evolveTurnsInput, iceCubeNameInput, specialAbilityList);
        }
    }
}
