/*
 * Registers the Euoplocephalus card, a 2 power, 3 health reptile. Its settings are collected into
 * locals and passed straight to SimpleCard, so no CardInfo is kept and no extended property is
 * added.
 */
using SauriaSigils;
using static DiskCardGame.CardMetaCategory;
using UnityEngine;
using System.Collections.Generic;
using DiskCardGame;
using SauriaCardsMain;
using AllTheSigils;
using NevernamedsSigils;

namespace SauriaCards
{
    internal static class Euoplocephalus
    {
        public static void Init()
        {
            // Each texture loaded below is named from this string: Sauria_Euoplo.png,
            // Sauria_Euoplo_emission.png and Sauria_EuoploP.png.
            string name = "Euoplo";
            string displayName = "Euoplocephalus";
            string defaultEvolutionName = null;
            int pwr = 2;
            int hlth = 3;
            string desc = "The thick hide of this Euoplocephalus and the equally hefty club at the end of its tail protect it from most predators";
            // Its cost is 6 bones, with no blood or energy.
            int bloodPrice = 0;
            int bonePrice = 6;
            int energyPrice = 0;
            int evolveTurns = 1;
            var portrait = Tools.LoadTexture("Sauria_Euoplo.png");
            var portraitE = Tools.LoadTexture("Sauria_Euoplo_emission.png");
            var PP = Tools.LoadTexture("Sauria_EuoploP.png");
            List<CardMetaCategory> meta = new() { ChoiceNode, TraderOffer };
            // void_ThickShell is paired with Paralytic, which is written with its full
            // NevernamedsSigils namespace.
            List<Ability> abilities = new() { void_ThickShell.ability, NevernamedsSigils.Paralytic.ability };
            List<SpecialTriggeredAbility> SSAbilities = null;
            List<Tribe> tribes = new() { Tribe.Reptile };
            List<Trait> traits = null;

            string tailName = null;
            string evolveName = null;
            string iceCubeName = null;
            List<CardAppearanceBehaviour.Appearance> appearanceBehaviours = null;
            // Arguments are passed by position, so a value in the wrong slot still compiles when
            // the types match. For example, swapping bloodPrice and bonePrice compiles because
            // both are int.
            SigilSetupUtility.SimpleCard(name, displayName, pwr, hlth, meta, desc, bloodPrice, bonePrice, energyPrice, abilities, portrait, portraitE, PP, appearanceBehaviours, tribes, traits, tailName, evolveName, defaultEvolutionName, evolveTurns, iceCubeName, SSAbilities);
        }
    }
}
