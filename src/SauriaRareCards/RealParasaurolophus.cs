/*
 * Builds Real Parasaurolophus, a rare card with its own name "ParaD". It is tagged with
 * "Sauria_HadroPool" even though its category is Rare, which makes it the only rare card here with
 * a pool key. It is also the only card here that sets defaultEvolutionName.
 */
using System.Collections.Generic;
using SauriaSigils;
using SauriaCardsMain;
using DiskCardGame;
using NevernamedsSigils;
using InscryptionAPI.Card;
using UnityEngine;

namespace SauriaRareCards
{
    internal static class RealParasaurolophus
    {
        public static void Init()
        {
            // "ParaD" is separate from "Para" and "ParaB", so a link to any of the three must use
            // the exact string.
            string name = "ParaD";
            string displayedName = "Real Parasaurolophus";
            // The default evolution name differs from the displayed name and is passed separately,
            // near the end of the argument list.
            string defaultEvolutionName = "Definitely Real Parasaurolophus";
            // 1 attack and 4 health, for 2 blood.
            int attack = 1;
            int health = 4;
            List<CardMetaCategory> category = new List<CardMetaCategory> { CardMetaCategory.Rare };
            string description = "Parasaurolophus, a dragon with a bizarre appearance. It produces flames by igniting the fuel stored in its crest via flint-like teeth.";
            int bloodCost = 2;
            int bonesCost = 0;
            int energyCost = 0;
            int evolveTurns = 1;
            Texture2D texture = Tools.LoadTexture("Sauria_ParaD.png");
            Texture2D emission = Tools.LoadTexture("Sauria_ParaD_emission.png");
            Texture2D pixel = Tools.LoadTexture("Sauria_ParaDP.png");

            // Mixes two .ability fields from imported sigil classes with the built-in
            // Ability.Flying.
            List<Ability> ability = new List<Ability> { Ignition.ability, FireResistant.ability, Ability.Flying };
            List<SpecialTriggeredAbility> special = null;

            List<Tribe> tribeOverride = new List<Tribe>() { Tribe.Reptile };
            List<Trait> forceTraits = null;

            string tailName = null;
            string evolveName = null;
            string iceCubeName = null;
            // Rare background only, like the other Rare cards except Beautiful Feather.
            List<CardAppearanceBehaviour.Appearance> cardAppearance = new List<CardAppearanceBehaviour.Appearance>() { CardAppearanceBehaviour.Appearance.RareCardBackground };
            CardInfo card = SigilSetupUtility.SimpleCardPrep(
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
            // Same key and "true" string as the common Parasaurolophus cards, so this tag is set
            // regardless of category.
            CardExtensions.SetExtendedProperty(card, "Sauria_HadroPool", "true");
            // The tag is set first and ACard is called second, as in every prepared card here.
            SigilSetupUtility.ACard(card);
        }
    }
}
