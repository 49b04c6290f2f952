/*
 * Registers two related cards, a base form and a second form. Each goes through SimpleCardPrep,
 * SetOnePerDeck, seven extended properties and then ACard. The base form is built and handed to
 * ACard first. The second form reuses most of the base form's locals and changes only its name,
 * ability list, attack and health. Both pass null for meta categories, so neither is tagged
 * ChoiceNode, TraderOffer or Rare. The same appearance, tribe and special-ability list objects go
 * to both calls.
 */
using DiskCardGame;
using InscryptionAPI.Card;
using SauriaSigils;
using System.Collections.Generic;
using UnityEngine;

namespace SauriaRareCards
{
    internal static class IndominusRex
    {
        public static void Init()
        {
            string nameInput = "IRex";
            string titleInput = "Indominus";
            string defaultEvolutionName = null;
            int attackInput = 3;
            int healthInput = 1;
            string flavourInput = "Such is the power of science...";
            // Costs one blood only.
            int bloodCost = 1;
            int bonesCost = 0;
            int energyCost = 0;
            int evolveTurns = 1;
            Texture2D nameTextureInput = SauriaCardsMain.Tools.LoadTexture("Sauria_IRex.png");
            Texture2D emissionTextureInput = SauriaCardsMain.Tools.LoadTexture("Sauria_IRex_emission.png");
            Texture2D pixelInput = SauriaCardsMain.Tools.LoadTexture("Sauria_IRexP.png");
            List<CardAppearanceBehaviour.Appearance> appearanceList = new List<CardAppearanceBehaviour.Appearance>() { CardAppearanceBehaviour.Appearance.GoldPelt, CardAppearanceBehaviour.Appearance.WingNonAnim };
            // GeneticFlaw is listed twice, giving four entries. The second form's list drops both
            // copies and adds GeneticPerfection instead.
            List<Ability> abilityList = new List<Ability> { NevernamedsSigils.Bully.ability, NevernamedsSigils.Gorge.ability, SauriaSigils.GeneticFlaw.ability, SauriaSigils.GeneticFlaw.ability };
            List<SpecialTriggeredAbility> specialAbilityList = new List<SpecialTriggeredAbility> { SauriaSigils.Indominus.ability };
            // Three tribes: Reptile, Bird and the aquatic tribe read from the BundleOfTotems
            // plugin.
            List<Tribe> tribes = new List<Tribe>() { Tribe.Reptile, Tribe.Bird, BundleOfTotems.Plugin.AquaticTribe };
            List<Trait> traits = null;
            string tailName = null;
            // Only the base form gets this evolve name, and the second form passes null in the same
            // slot. The string ends in IRexE, which is the second form's name.
            string evolveNameInput = "Sauria_IRexE";
            string iceCubeName = null;
            List<CardMetaCategory> metaCategoriesInput = null;

            // SetOnePerDeck is an InscryptionAPI extension that returns the CardInfo it was called
            // on. That is why it can be chained here before the result is stored.
            CardInfo IRex = SigilSetupUtility.SimpleCardPrep(nameInput, titleInput, attackInput, healthInput, metaCategoriesInput, flavourInput, bloodCost, bonesCost, energyCost, abilityList, nameTextureInput, emissionTextureInput, pixelInput, appearanceList, tribes, traits, tailName, evolveNameInput, defaultEvolutionName, evolveTurns, iceCubeName, specialAbilityList).SetOnePerDeck();
            // SauriaOverrideTransformCard and CustomTransformerTransformation both hold
            // "Sauria_HIrex2", and the other five keys hold the string "true". The second form
            // sets the identical seven keys below, so both blocks must be changed together.
            IRex.SetExtendedProperty("SauriaOverrideTransformCard", "Sauria_HIrex2");
            IRex.SetExtendedProperty("BannedSigilTransferVictim", "true");
            IRex.SetExtendedProperty("BannedFromBoneLord", "true");
            IRex.SetExtendedProperty("SauriaRaptorBuddy", "true");
            IRex.SetExtendedProperty("CustomTransformerTransformation", "Sauria_HIrex2");
            IRex.SetExtendedProperty("SauriaHealPermanent", "true");
            IRex.SetExtendedProperty("SauriaPowerPermanent", "true");
            // The base form is handed over before the second form exists. Nothing between here and
            // the second call touches IRex again.
            SigilSetupUtility.ACard(IRex);
            // This is the second form's internal name, which the base form's evolve name refers
            // to.
            string nameInputE = "IRexE";
            List<Ability> abilityListE = new List<Ability> { NevernamedsSigils.Bully.ability, NevernamedsSigils.Gorge.ability, SauriaSigils.GeneticPerfection.ability };

            // The second form has attack 3 + 1 = 4 and health 1 + 2 = 3. Its costs, textures,
            // tribes and special ability match the base form.
            CardInfo IRexE = SigilSetupUtility.SimpleCardPrep(nameInputE, titleInput, attackInput + 1, healthInput + 2, null, flavourInput, bloodCost, bonesCost, energyCost, abilityListE, nameTextureInput, emissionTextureInput, pixelInput, appearanceList, tribes, traits, tailName, null, defaultEvolutionName, evolveTurns, iceCubeName, specialAbilityList).SetOnePerDeck();
            IRexE.SetExtendedProperty("SauriaOverrideTransformCard", "Sauria_HIrex2");
            IRexE.SetExtendedProperty("BannedSigilTransferVictim", "true");
            IRexE.SetExtendedProperty("BannedFromBoneLord", "true");
            IRexE.SetExtendedProperty("SauriaRaptorBuddy", "true");
            IRexE.SetExtendedProperty("CustomTransformerTransformation", "Sauria_HIrex2");
            IRexE.SetExtendedProperty("SauriaHealPermanent", "true");
            IRexE.SetExtendedProperty("SauriaPowerPermanent", "true");
            // As with the base form, ACard is called only after all seven properties are set.
            SigilSetupUtility.ACard(IRexE);
        }
    }
}
