/*
 * Registers the Sicilian Dwarf Elephant card by filling locals and passing them all to SimpleCard
 * in one call. Unlike the tagged cards, it keeps no CardInfo of its own and sets no extended
 * property.
 */
using SauriaSigils;
using static DiskCardGame.CardMetaCategory;
using UnityEngine;
using System.Collections.Generic;
using DiskCardGame;
using SauriaCardsMain;
using NevernamedsSigils;

namespace SauriaCards
{
    internal static class DElephant
    {
        public static void Init() {
            // The texture files below are named Sauria_DEle plus a suffix, matching this string.
            string name = "DEle";
            string displayName = "Sicilian Dwarf Elephant";
            string defaultEvolutionName = null;
            // The card has 0 power and 1 health for 1 blood, and its only ability is the Draw
            // sigil from NevernamedsSigils.
            int pwr = 0;
            int hlth = 1;
            string desc = "Sicilian Dwarf Elephant, a severely undersized counterpart of one of the biggest animals to roam the land today. Such is life on small island.";
            int bloodPrice = 1;
            int bonePrice = 0;
            int energyPrice = 0;
            int evolveTurns = 1;
            var portrait = Tools.LoadTexture("Sauria_DEle.png");
            var portraitE = Tools.LoadTexture("Sauria_DEle_emission.png");
            var PP = Tools.LoadTexture("Sauria_DEleP.png");
            List<CardMetaCategory> meta = new() { ChoiceNode, TraderOffer };
            List<Ability> abilities = new() { NevernamedsSigils.Draw.ability };
            List<SpecialTriggeredAbility> SSAbilities = null;
            // Hooved is the only tribe given here, while the other cards here list Reptile or no
            // tribe at all.
            List<Tribe> tribes = new() { Tribe.Hooved };
            List<Trait> traits = null;

            string tailName = null;
            string evolveName = null;
            string iceCubeName = null;
            List<CardAppearanceBehaviour.Appearance> appearanceBehaviours = null;
            SigilSetupUtility.SimpleCard(name, displayName, pwr, hlth, meta, desc, bloodPrice, bonePrice, energyPrice, abilities, portrait, portraitE, PP, appearanceBehaviours, tribes, traits, tailName, evolveName, defaultEvolutionName, evolveTurns, iceCubeName, SSAbilities);

        }
    }
}
