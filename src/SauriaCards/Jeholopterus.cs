using DiskCardGame;
using InscryptionAPI.Card;
using SauriaSigils;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace SauriaCards
{
    /// <summary>
    /// One-bone common card with a pool marker set below.
    /// </summary>
    internal static class Jeholopterus
    {
        public static void Init()
        {
            string nameInput = "Jeho";
            string displayedNameInput = "Jeholopterus";
            string descriptionInput = null;
            // A health of 0 is passed through as is; nothing here raises it.
            int healthInput = 0;
            int powerLevelInput = 1;
            string flavourInput = "Jeholopterus, nothing more than a bug-eating critter. Don't expect much else out of it.";
            int bloodCostInput = 0;
            int bonesCostInput = 1;
            int energyCostInput = 0;
            int randomAbilityCount = 1;
            Texture2D defaultTextureInput = SauriaCardsMain.Tools.LoadTexture("Sauria_Jeho.png");
            Texture2D emissiveTextureInput = SauriaCardsMain.Tools.LoadTexture("Sauria_Jeho_emission.png");
            Texture2D pixelTextureInput = SauriaCardsMain.Tools.LoadTexture("Sauria_JehoP.png");
            List<CardMetaCategory> appearanceBehaviorList = new List<CardMetaCategory>() { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };
            List<Ability> abilitiesListInput = new List<Ability> { Ability.QuadStrike, NevernamedsSigils.Insectivore.ability };
            // EatBug is a special triggered ability, listed separately from the Insectivore sigil.
            List<SpecialTriggeredAbility> specialAbilityList = new List<SpecialTriggeredAbility> { SauriaCardsSpec.EatBug.ability };
            List<Tribe> tribesInput = new List<Tribe>() { Tribe.Reptile };
            List<Trait> traitsListInput = null;
            String customTextLookupInput = null;
            String animationPathInput = null;
            String altPortraitInput = null;
            List<CardAppearanceBehaviour.Appearance> appearanceList = null;

            CardInfo card = SigilSetupUtility.SimpleCardPrep(nameInput, displayedNameInput, healthInput, powerLevelInput, appearanceBehaviorList, flavourInput, bloodCostInput, bonesCostInput, energyCostInput, abilitiesListInput, defaultTextureInput, emissiveTextureInput, pixelTextureInput, appearanceList, tribesInput, traitsListInput, customTextLookupInput, animationPathInput, descriptionInput, randomAbilityCount, altPortraitInput, specialAbilityList);
            // The key is checked as text, so the compiler will not catch a misspelling. The value
            // is the string "true".
            card.SetExtendedProperty("Sauria_Ptero", "true");
            SigilSetupUtility.ACard(card);
        }
    }
}
