/*
 * Registers a rare card in a single call to SigilSetupUtility.SimpleCard, with no extended
 * properties. Besides its two regular abilities, it carries a special triggered ability from
 * SauriaCardsSpec.
 */
using DiskCardGame;
using SauriaSigils;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace SauriaRareCards
{
    internal static class Leaellynasaura
    {
        public static void Init()
        {
            string nameInput = "Lea";
            string displayedNameInput = "Leaellynasaura";
            string defaultEvolutionNameInput = null;
            // An attack of 0 is passed through as is; nothing here raises it.
            int attackInput = 0;
            int healthInput = 1;
            string flavourInput = "The mysterious Leaellynasaura. Other beasts seem to undergo drastic changes in its presence.";
            // Costs one blood only.
            int bloodCostInput = 1;
            int bonesCostInput = 0;
            int energyCostInput = 0;
            int evolveTurnsInput = 1;
            Texture2D defaultTextureInput = SauriaCardsMain.Tools.LoadTexture("Sauria_Lea.png");
            Texture2D emissiveTextureInput = SauriaCardsMain.Tools.LoadTexture("Sauria_Lea_emission.png");
            Texture2D pixelTextureInput = SauriaCardsMain.Tools.LoadTexture("Sauria_LeaP.png");
            // Rare is the only meta category, so the card is not tagged ChoiceNode or TraderOffer.
            List<CardMetaCategory> metaCategoriesInput = new List<CardMetaCategory>() { CardMetaCategory.Rare };
            // Both abilities come from NevernamedsSigils.
            List<Ability> abilitiesListInput = new List<Ability> { NevernamedsSigils.Immaterial.ability, NevernamedsSigils.Phantasmic.ability };
            // The special triggered ability goes in its own list, separate from the two abilities
            // above.
            List<SpecialTriggeredAbility> specialAbilityList = new List<SpecialTriggeredAbility> { SauriaCardsSpec.Lea.ability };
            // Two tribes, Reptile and Bird. This is the same pair the Indominus forms start with,
            // without the aquatic tribe.
            List<Tribe> tribesInput = new List<Tribe>() { Tribe.Reptile, Tribe.Bird };
            List<Trait> traitsListInput = null;
            String tailNameInput = null;
            String evolveNameInput = null;
            String iceCubeNameInput = null;
            // GoldPelt and WingNonAnim are the same two appearances the Indominus forms use.
            List<CardAppearanceBehaviour.Appearance> appearanceList = new List<CardAppearanceBehaviour.Appearance>() { CardAppearanceBehaviour.Appearance.GoldPelt, CardAppearanceBehaviour.Appearance.WingNonAnim };

            // Arguments are positional and must keep SimpleCard's parameter order.
            SigilSetupUtility.SimpleCard(nameInput, displayedNameInput, attackInput, healthInput, metaCategoriesInput, flavourInput, bloodCostInput, bonesCostInput, energyCostInput, abilitiesListInput, defaultTextureInput, emissiveTextureInput, pixelTextureInput, appearanceList, tribesInput, traitsListInput, tailNameInput, evolveNameInput, defaultEvolutionNameInput, evolveTurnsInput, iceCubeNameInput, specialAbilityList);
        }
    }
}
