using System.Collections.Generic;
using SauriaSigils;
using SauriaCardsMain;
using DiskCardGame;
using AllTheSigils;
using NevernamedsSigils;
using UnityEngine;

namespace SauriaRareCards
{
    /// <summary>
    /// Registers Paraceratherium, the only card here with the Hooved tribe and no Reptile tribe.
    /// </summary>
    internal static class Paraceratherium
    {
        public static void Init()
        {
            string name = "Parac";
            string displayedName = "Paraceratherium";
            string bossName = null;
            int cost = 2;
            int attack = 6;
            List<CardMetaCategory> category = new List<CardMetaCategory> { CardMetaCategory.Rare };
            string description = "Paraceratherium, one of the largest mammals to set foot on land. Kindred beasts walk by its side.";
            int decal = 3;
            int health = 0;
            int iceCube = 0;
            int artOrder = 1;
            Texture2D texture = Tools.LoadTexture("Sauria_Parac.png");
            Texture2D emission = Tools.LoadTexture("Sauria_Parac_emission.png");
            Texture2D pixel = Tools.LoadTexture("Sauria_ParacP.png");

            // Three sigil fields, read when Init runs, so each must already be assigned.
            List<Ability> ability = new List<Ability> { Protective.ability, Kindred.ability, Tribe_Health.ability};
            List<SpecialTriggeredAbility> special = null;

            List<Tribe> tribeOverride = new List<Tribe>() { Tribe.Hooved};
            List<Trait> forceTraits = null;

            string abilityLearningText = null;
            string onewayEvolveTo = null;
            string twowayEvolveTo = null;
            // The rare background goes with the Rare category.
            List<CardAppearanceBehaviour.Appearance> cardAppearance = new List<CardAppearanceBehaviour.Appearance>() { CardAppearanceBehaviour.Appearance.RareCardBackground };
            // No pool tag is set, so the one-call SimpleCard is used instead of prep and ACard.
            SigilSetupUtility.SimpleCard(
                name,
                displayedName,
                cost,
                attack,
                category,
                description,
                decal,
                health,
                iceCube,
                ability,
                texture,
                emission,
                pixel,
                cardAppearance,
                tribeOverride,
                forceTraits,
                abilityLearningText,
                onewayEvolveTo,
                bossName,
                artOrder,
                twowayEvolveTo,
                special,
                SpecialStatIcon.None);
        }
    }
}
