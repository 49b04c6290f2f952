/*
 * Builds the rare Paraceratherium and hands its values straight to SimpleCard, so no CardInfo is
 * returned and no extended property is set. It is the only card here whose tribe is Hooved rather
 * than Reptile.
 */
using System.Collections.Generic;
using SauriaSigils;
using SauriaCardsMain;
using DiskCardGame;
using AllTheSigils;
using NevernamedsSigils;
using UnityEngine;

namespace SauriaRareCards
{
    internal static class Paraceratherium
    {
        public static void Init()
        {
            string name = "Parac";
            string displayedName = "Paraceratherium";
            string defaultEvolutionName = null;
            int attack = 2;
            int health = 6;
            // Rare is its only category, as with Ornithomimus and Real Parasaurolophus.
            List<CardMetaCategory> category = new List<CardMetaCategory> { CardMetaCategory.Rare };
            string description = "Paraceratherium, one of the largest mammals to set foot on land. Kindred beasts walk by its side.";
            // 3 blood is the highest blood cost among these cards. Bones and energy are 0.
            int bloodCost = 3;
            int bonesCost = 0;
            int energyCost = 0;
            int evolveTurns = 1;
            Texture2D texture = Tools.LoadTexture("Sauria_Parac.png");
            Texture2D emission = Tools.LoadTexture("Sauria_Parac_emission.png");
            Texture2D pixel = Tools.LoadTexture("Sauria_ParacP.png");

            // Three sigils from imported classes, each read through its .ability field when Init
            // runs.
            List<Ability> ability = new List<Ability> { Protective.ability, Kindred.ability, Tribe_Health.ability};
            List<SpecialTriggeredAbility> special = null;

            // A single tribe, Hooved, with no Reptile entry.
            List<Tribe> tribeOverride = new List<Tribe>() { Tribe.Hooved};
            List<Trait> forceTraits = null;

            string tailName = null;
            string evolveName = null;
            string iceCubeName = null;
            // Rare background only, with no gold emission.
            List<CardAppearanceBehaviour.Appearance> cardAppearance = new List<CardAppearanceBehaviour.Appearance>() { CardAppearanceBehaviour.Appearance.RareCardBackground };
            SigilSetupUtility.SimpleCard(
                name,
                displayedName,
                attack,
                health,
                category,
                description,
                bloodCost,
                bonesCost,
                energyCost,
                ability,
                texture,
                emission,
                pixel,
                cardAppearance,
                tribeOverride,
                forceTraits,
                tailName,
                evolveName,
                defaultEvolutionName,
                evolveTurns,
                iceCubeName,
                special,
                SpecialStatIcon.None);
        }
    }
}
