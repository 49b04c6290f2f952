/*
 * Builds a rare three-blood card with SimpleCardPrep, sets three extended properties that all name
 * one card, and then passes it to SigilSetupUtility.ACard. The properties are set between the prep
 * and the handover, so the card reaches ACard with them attached.
 */
using DiskCardGame;
using InscryptionAPI.Card;
using SauriaSigils;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace SauriaRareCards
{
    internal static class Leedsichthys
    {
        public static void Init()
        {
            string nameInput = "Leed";
            string displayedNameInput = "Leedsichthys";
            string defaultEvolutionNameInput = null;
            // An attack of 0 is passed through as is.
            int attackInput = 0;
            int healthInput = 4;
            string flavourInput = "The gigantic Leedsichthys, one of the biggest fish to ever inhabit the oceans. However, it is hardly one of the most dangerous.";
            // At three blood, this is the highest blood cost among these cards.
            int bloodCostInput = 3;
            int bonesCostInput = 0;
            int energyCostInput = 0;
            int evolveTurnsInput = 1;
            Texture2D defaultTextureInput = SauriaCardsMain.Tools.LoadTexture("Sauria_Leed.png");
            Texture2D emissiveTextureInput = SauriaCardsMain.Tools.LoadTexture("Sauria_Leed_emission.png");
            Texture2D pixelTextureInput = SauriaCardsMain.Tools.LoadTexture("Sauria_LeedP.png");
            // Rare is the only meta category.
            List<CardMetaCategory> metaCategoriesInput = new List<CardMetaCategory>() { CardMetaCategory.Rare };
            // Both abilities come from NevernamedsSigils.
            List<Ability> abilitiesListInput = new List<Ability> { NevernamedsSigils.FilterFeeder.ability, NevernamedsSigils.Disembowel.ability };
            List<SpecialTriggeredAbility> specialAbilityList = null;
            // The aquatic tribe from the BundleOfTotems plugin is the only tribe.
            List<Tribe> tribesInput = new List<Tribe>() { BundleOfTotems.Plugin.AquaticTribe };
            List<Trait> traitsListInput = null;
            String tailNameInput = null;
            String evolveNameInput = null;
            String iceCubeNameInput = null;
            // GoldPelt is set with no traits, as on the other rare cards except Ancient Iguanodon.
            List<CardAppearanceBehaviour.Appearance> appearanceList = new List<CardAppearanceBehaviour.Appearance>() { CardAppearanceBehaviour.Appearance.GoldPelt };

            CardInfo card = SigilSetupUtility.SimpleCardPrep(nameInput, displayedNameInput, attackInput, healthInput, metaCategoriesInput, flavourInput, bloodCostInput, bonesCostInput, energyCostInput, abilitiesListInput, defaultTextureInput, emissiveTextureInput, pixelTextureInput, appearanceList, tribesInput, traitsListInput, tailNameInput, evolveNameInput, defaultEvolutionNameInput, evolveTurnsInput, iceCubeNameInput, specialAbilityList);
            // Three gut-override keys all hold the same card name, "Sauria_FMeat". Changing that
            // name means editing all three lines.
            card.SetExtendedProperty("DisembowelGutOverride", "Sauria_FMeat");
            card.SetExtendedProperty("ExplodingCorpseGutOverride", "Sauria_FMeat");
            card.SetExtendedProperty("GutSpewerGutOverride", "Sauria_FMeat");
            // ACard runs after all three overrides, so the card is handed over with them in place.
            SigilSetupUtility.ACard(card);
        }
    }
}
