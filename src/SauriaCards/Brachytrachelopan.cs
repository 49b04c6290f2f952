/*
 * Defines the Brachytrachelopan card by passing one local per card field to
 * SigilSetupUtility.SimpleCard, which is called once and whose result is discarded. It is the
 * lightest of the three cards carrying SauriaCardsSpec.Sauropod: 2 attack, 4 health and 6 bones.
 * By comparison, Apatosaurus costs 12 bones and Argentinosaurus costs 4 blood.
 */
using DiskCardGame;
using SauriaCardsMain;
using SauriaSigils;
using System.Collections.Generic;
using UnityEngine;

namespace SauriaCards {
    internal static class Brachytrachelopan {
        /// <summary>
        /// All locals go to SimpleCard by position, with tailName ahead of evolveName.
        /// Nulls mark features this card lacks.
        /// </summary>
        public static void Init() {
            string id = "Bra";
            string nm = "Brachytrachelopan";
            int attack = 2;
            int health = 4;
            string desc = "Brachytrachelopan, a bizarre creature for its kind. Though it lacks their characteristic long neck, its long tail makes up for its absence.";
            int bloodCost = 0;
            // Bones are the only cost. Blood and energy stay 0 but are still passed, because every
            // cost has a fixed place in the call.
            int bonesCost = 6;
            int energyCost = 0;
            int evolveTurns = 1;
            Texture2D art = Tools.LoadTexture("Sauria_Bra.png");
            Texture2D emi = Tools.LoadTexture("Sauria_Bra_emission.png");
            Texture2D pix = Tools.LoadTexture("Sauria_BraP.png");
            List<CardMetaCategory> meta = new() { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer, };
            // Neither entry is Mighty, which the other two Sauropod cards list.
            List<Ability> abls = new() { NevernamedsSigils.SweepingStrikeLeft.ability, Ability.Deathtouch, };
            List<SpecialTriggeredAbility> spAbls = new() { SauriaCardsSpec.Sauropod.ability, };
            List<Tribe> tribe = new() { Tribe.Reptile, };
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
