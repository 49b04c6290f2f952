/*
 * Registers the Desmatosuchus card by gathering its stats, textures, categories, sigils and tribe
 * into locals. They are handed to SimpleCard in a single call, with no extended property set.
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
    internal static class Desmatosuchus
    {
        public static void Init() {
            string name = "Desmato";
            string displayName = "Desmatosuchus";
            string defaultEvolutionName = null;
            int pwr = 1;
            int hlth = 3;
            string desc = "Though not blessed with sharp teeth or claws, Desmatosuchus tries to make up for it with its thick hide";
            // The card costs 1 blood plus 2 bones, with no energy.
            int bloodPrice = 1;
            int bonePrice = 2;
            int energyPrice = 0;
            int evolveTurns = 1;
            var portrait = Tools.LoadTexture("Sauria_Desmato.png");
            var portraitE = Tools.LoadTexture("Sauria_Desmato_emission.png");
            var PP = Tools.LoadTexture("Sauria_DesmatoP.png");
            // ChoiceNode and TraderOffer are the two meta categories given, the same pair used by
            // every card in the SauriaCards namespace.
            List<CardMetaCategory> meta = new() { ChoiceNode, TraderOffer };
            // The card has two sigils, void_ThickShell and the base game's SplitStrike, passed in
            // this order.
            List<Ability> abilities = new() { void_ThickShell.ability, Ability.SplitStrike };
            List<SpecialTriggeredAbility> SSAbilities = null;
            List<Tribe> tribes = new() { Tribe.Reptile };
            List<Trait> traits = null;

            string tailName = null;
            string evolveName = null;
            string iceCubeName = null;
            List<CardAppearanceBehaviour.Appearance> appearanceBehaviours = null;
            // Null is passed for tail, evolution, ice cube, traits, appearance and special
            // abilities, while evolveTurns is still 1.
            SigilSetupUtility.SimpleCard(name, displayName, pwr, hlth, meta, desc, bloodPrice, bonePrice, energyPrice, abilities, portrait, portraitE, PP, appearanceBehaviours, tribes, traits, tailName, evolveName, defaultEvolutionName, evolveTurns, iceCubeName, SSAbilities);
        }
    }
}
