/*
 * Defines the Arthropleura card, the only card here in the Insect tribe, by passing one local per
 * field to SigilSetupUtility.SimpleCard. Among the non-rare cards it is the only one that sets
 * both a blood cost and a bones cost, 1 and 2. The rare Anzu and Big Al use the same pair of
 * costs.
 */
using DiskCardGame;
using SauriaCardsMain;
using SauriaSigils;
using System.Collections.Generic;
using UnityEngine;

namespace SauriaCards {
    internal static class Arthropleura {
        /// <summary>
        /// All locals go to SimpleCard by position, and tailName is passed before
        /// evolveName. Nulls mark features the card does not have.
        /// </summary>
        public static void Init() {
            string id = "Arth";
            string nm = "Arthropleura";
            int attack = 1;
            int health = 3;
            string desc = "Arthropleura, an oversized centipede with a taste for decaying plants. Its movements are unpredictable.";
            int bloodCost = 1;
            int bonesCost = 2;
            int energyCost = 0;
            // evolveTurns is 1 even though no evolve card is named. SimpleCard takes this value at
            // its position whether it is used or not.
            int evolveTurns = 1;
            Texture2D art = Tools.LoadTexture("Sauria_Arth.png");
            Texture2D emi = Tools.LoadTexture("Sauria_Arth_emission.png");
            Texture2D pix = Tools.LoadTexture("Sauria_ArthP.png");
            List<CardMetaCategory> meta = new() { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer, };
            // ErraticMarch and SprinterStrike have no class prefix, so they resolve through the
            // using directives. void_ThickShell is reached through AllTheSigils.
            List<Ability> abls = new() { AllTheSigils.void_ThickShell.ability, ErraticMarch.ability, SprinterStrike.ability, };
            List<SpecialTriggeredAbility> spAbls = null;
            List<Tribe> tribe = new() { Tribe.Insect, };
            List<Trait> traits = null;
            string evolveName = null;
            string tailName = null;
            string iceCubeName = null;
            List<CardAppearanceBehaviour.Appearance> appearanceBehaviour = null;
            string defaultEvolutionName = null;
            SpecialStatIcon sti = SpecialStatIcon.None;
            // Make the card
            _ = SigilSetupUtility.SimpleCard(id, nm, attack, health, meta, desc, bloodCost, bonesCost, energyCost, abls, art, emi, pix, appearanceBehaviour, tribe, traits, tailName, evolveName, defaultEvolutionName, evolveTurns, iceCubeName, spAbls, sti);
        }
    }
}
