/*
 * Builds a one-bone card with SimpleCardPrep, adds one extended property to the returned CardInfo,
 * and then passes it to SigilSetupUtility.ACard. The card carries two regular abilities plus a
 * special triggered ability supplied in a separate list.
 */
using DiskCardGame;
using InscryptionAPI.Card;
using SauriaSigils;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace SauriaCards
{
    internal static class Jeholopterus
    {
        public static void Init()
        {
            string nameInput = "Jeho";
            string displayedNameInput = "Jeholopterus";
            string defaultEvolutionNameInput = null;
            // An attack of 0 is passed through as is; nothing here raises it.
            int attackInput = 0;
            int healthInput = 1;
            string flavourInput = "Jeholopterus, nothing more than a bug-eating critter. Don't expect much else out of it.";
            int bloodCostInput = 0;
            // One bone is the lowest cost among the bone-cost cards here.
            int bonesCostInput = 1;
            int energyCostInput = 0;
            int evolveTurnsInput = 1;
            Texture2D defaultTextureInput = SauriaCardsMain.Tools.LoadTexture("Sauria_Jeho.png");
            Texture2D emissiveTextureInput = SauriaCardsMain.Tools.LoadTexture("Sauria_Jeho_emission.png");
            Texture2D pixelTextureInput = SauriaCardsMain.Tools.LoadTexture("Sauria_JehoP.png");
            List<CardMetaCategory> metaCategoriesInput = new List<CardMetaCategory>() { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };
            // Combines the base-game QuadStrike with an ability from NevernamedsSigils.
            List<Ability> abilitiesListInput = new List<Ability> { Ability.QuadStrike, NevernamedsSigils.Insectivore.ability };
            // The special triggered ability comes from SauriaCardsSpec and is passed separately
            // from the ability list.
            List<SpecialTriggeredAbility> specialAbilityList = new List<SpecialTriggeredAbility> { SauriaCardsSpec.EatBug.ability };
            List<Tribe> tribesInput = new List<Tribe>() { Tribe.Reptile };
            List<Trait> traitsListInput = null;
            String tailNameInput = null;
            String evolveNameInput = null;
            String iceCubeNameInput = null;
            List<CardAppearanceBehaviour.Appearance> appearanceList = null;

            CardInfo card = SigilSetupUtility.SimpleCardPrep(nameInput, displayedNameInput, attackInput, healthInput, metaCategoriesInput, flavourInput, bloodCostInput, bonesCostInput, energyCostInput, abilitiesListInput, defaultTextureInput, emissiveTextureInput, pixelTextureInput, appearanceList, tribesInput, traitsListInput, tailNameInput, evolveNameInput, defaultEvolutionNameInput, evolveTurnsInput, iceCubeNameInput, specialAbilityList);
            // The "Sauria_Ptero" key gets the string "true" before ACard is called, so the card is
            // handed over already tagged.
            card.SetExtendedProperty("Sauria_Ptero", "true");
            SigilSetupUtility.ACard(card);
        }
    }
}
