/*
 * Registers the Postosuchus card by handing its locals to SimpleCard in a single call. Unlike the
 * cards built with SimpleCardPrep, it gets no extended property.
 */
using SauriaSigils;
using static DiskCardGame.CardMetaCategory;
using UnityEngine;
using System.Collections.Generic;
using DiskCardGame;
using SauriaCardsMain;

namespace SauriaCards
{
    internal static class Postosuchus
    {
        public static void Init() {
            string name = "Posto";
            string displayName = "Postosuchus";
            string defaultEvolutionName = null;
            // Muttaburrasaurus is the only other card here with the same cost of 2 blood and 0
            // bones.
            int pwr = 2;
            int hlth = 3;
            string desc = "Postosuchus, a bipedal crocodilian. Its bite is no less devastating than that of its modern relatives.";
            // The card costs 2 blood and nothing in the bonePrice or energy slots.
            int bloodPrice = 2;
            int bonePrice = 0;
            int energyPrice = 0;
            int evolveTurns = 1;
            // The textures are named after the name string: Sauria_Posto, plus _emission and P
            // variants.
            var portrait = Tools.LoadTexture("Sauria_Posto.png");
            var portraitE = Tools.LoadTexture("Sauria_Posto_emission.png");
            var PP = Tools.LoadTexture("Sauria_PostoP.png");
            List<CardMetaCategory> meta = new() { ChoiceNode, TraderOffer };
            // Cruelty and Wounding, sigils it shares with Metriacanthosaurus and Inostrancevia
            // respectively.
            List<Ability> abilities = new() { Cruelty.ability, Wounding.ability };
            List<SpecialTriggeredAbility> SSAbilities = null;
            List<Tribe> tribes = new() { Tribe.Reptile };
            List<Trait> traits = null;

            string tailName = null;
            string evolveName = null;
            string iceCubeName = null;
            List<CardAppearanceBehaviour.Appearance> appearanceBehaviours = null;
            // Tribe Reptile is the only list given besides meta and abilities, and the rest go in
            // as null.
            SigilSetupUtility.SimpleCard(name, displayName, pwr, hlth, meta, desc, bloodPrice, bonePrice, energyPrice, abilities, portrait, portraitE, PP, appearanceBehaviours, tribes, traits, tailName, evolveName, defaultEvolutionName, evolveTurns, iceCubeName, SSAbilities);
        }
    }
}
