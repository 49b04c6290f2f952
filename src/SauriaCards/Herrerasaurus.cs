/*
 * Registers the Herrerasaurus card, 1 power and 2 health for one blood. Its locals are passed
 * directly to SimpleCard, and no extended property is set.
 */
using SauriaSigils;
using static DiskCardGame.CardMetaCategory;
using UnityEngine;
using System.Collections.Generic;
using DiskCardGame;
using SauriaCardsMain;

namespace SauriaCards
{
    internal static class Herrerasaurus
    {
        public static void Init() {
            // The texture file names below repeat this string after the Sauria_ prefix.
            string name = "Herrera";
            string displayName = "Herrerasaurus";
            string defaultEvolutionName = null;
            int pwr = 1;
            int hlth = 2;
            string desc = "This Herrerasaurus hails from the age before dinosaurs took over the world. Being more primitive does not make it any less successful.";
            int bloodPrice = 1;
            int bonePrice = 0;
            int energyPrice = 0;
            int evolveTurns = 1;
            var portrait = Tools.LoadTexture("Sauria_Herrera.png");
            var portraitE = Tools.LoadTexture("Sauria_Herrera_emission.png");
            var PP = Tools.LoadTexture("Sauria_HerreraP.png");
            // The card is offered through choice nodes and the trader, like the other cards in
            // this namespace.
            List<CardMetaCategory> meta = new() { ChoiceNode, TraderOffer };
            // Its one sigil is ViciousGrowth, read from the static ability field of that class.
            List<Ability> abilities = new() { ViciousGrowth.ability };
            List<SpecialTriggeredAbility> SSAbilities = null;
            List<Tribe> tribes = new() { Tribe.Reptile };
            List<Trait> traits = null;

            string tailName = null;
            string evolveName = null;
            string iceCubeName = null;
            List<CardAppearanceBehaviour.Appearance> appearanceBehaviours = null;
            // SimpleCard receives null for every optional list except meta, abilities and tribes,
            // and the texture variables are passed in the order portrait, emission, then the P
            // variant.
            SigilSetupUtility.SimpleCard(name, displayName, pwr, hlth, meta, desc, bloodPrice, bonePrice, energyPrice, abilities, portrait, portraitE, PP, appearanceBehaviours, tribes, traits, tailName, evolveName, defaultEvolutionName, evolveTurns, iceCubeName, SSAbilities);
        }
    }
}
