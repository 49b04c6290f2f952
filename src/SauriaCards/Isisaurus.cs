/*
 * Builds a ten-bone card with SimpleCardPrep, sets four extended properties on the returned
 * CardInfo, and only then passes it to SigilSetupUtility.ACard. Its properties hold a bool and
 * ints rather than the string "true" that other cards here use.
 */
using DiskCardGame;
using InscryptionAPI.Card;
using SauriaSigils;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace SauriaCards
{
    internal static class Isisaurus
    {
        public static void Init()
        {
            string nameInput = "Is";
            string displayedNameInput = "Isisaurus";
            string defaultEvolutionNameInput = null;
            int attackInput = 2;
            int healthInput = 7;
            string flavourInput = "This Isisaurus leads a herd of its own. Though they do not belong to its kind, those beasts trust this experienced titan.";
            int bloodCostInput = 0;
            // Ten bones, with no blood or energy.
            int bonesCostInput = 10;
            int energyCostInput = 0;
            int evolveTurnsInput = 1;
            Texture2D defaultTextureInput = SauriaCardsMain.Tools.LoadTexture("Sauria_Is.png");
            Texture2D emissiveTextureInput = SauriaCardsMain.Tools.LoadTexture("Sauria_Is_emission.png");
            Texture2D pixelTextureInput = SauriaCardsMain.Tools.LoadTexture("Sauria_IsP.png");
            List<CardMetaCategory> metaCategoriesInput = new List<CardMetaCategory>() { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };
            // Three abilities: two from NevernamedsSigils and the base-game DrawCopyOnDeath.
            List<Ability> abilitiesListInput = new List<Ability> { NevernamedsSigils.Draw.ability, NevernamedsSigils.Summoner.ability, Ability.DrawCopyOnDeath };
            // The special triggered ability goes in its own list and is passed separately from the
            // abilities above.
            List<SpecialTriggeredAbility> specialAbilityList = new List<SpecialTriggeredAbility> { SauriaCardsSpec.Sauropod.ability };
            List<Tribe> tribesInput = new List<Tribe>() { Tribe.Reptile };
            List<Trait> traitsListInput = null;
            String tailNameInput = null;
            String evolveNameInput = null;
            String iceCubeNameInput = null;
            List<CardAppearanceBehaviour.Appearance> appearanceList = null;

            CardInfo card = SigilSetupUtility.SimpleCardPrep(nameInput, displayedNameInput, attackInput, healthInput, metaCategoriesInput, flavourInput, bloodCostInput, bonesCostInput, energyCostInput, abilitiesListInput, defaultTextureInput, emissiveTextureInput, pixelTextureInput, appearanceList, tribesInput, traitsListInput, tailNameInput, evolveNameInput, defaultEvolutionNameInput, evolveTurnsInput, iceCubeNameInput, specialAbilityList);
            // These four calls must stay before ACard, so the card is handed over with its
            // properties already attached. The values are passed as given: true as a bool, and 6,
            // 1 and 2 as ints.
            card.SetExtendedProperty("SummonerAdoptsMods", true);
            card.SetExtendedProperty("NumberOfSummonerOptions", 6);
            card.SetExtendedProperty("NumberOfSummonerAddedSigils", 1);
            card.SetExtendedProperty("DrawSigilNumberToDraw", 2);
            SigilSetupUtility.ACard(card);
        }
    }
}
