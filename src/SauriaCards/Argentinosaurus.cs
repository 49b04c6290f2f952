/*
 * Defines the Argentinosaurus card, which has the highest health and the highest blood cost of
 * these cards. Its locals go to SigilSetupUtility.SimpleCard in one call. The card carries three
 * regular abilities plus the shared special ability SauriaCardsSpec.Sauropod.
 */
using DiskCardGame;
using SauriaCardsMain;
using SauriaSigils;
using System.Collections.Generic;
using UnityEngine;

namespace SauriaCards {
    internal static class Argentinosaurus {
        /// <summary>
        /// Values reach SimpleCard by position, and tailName is passed before evolveName.
        /// Nulls mark unused features.
        /// </summary>
        public static void Init() {
            string id = "Argen";
            string nm = "Argentinosaurus";
            int attack = 2;
            // 16 is far above every other health value in these cards; the next highest is 7.
            int health = 16;
            string desc = "The titanic Argentinosaurus, truly a sight to behold. Make sure to keep your distance if you do not wish to be crushed.";
            // A blood cost of 4 is the highest here, since every other card in these files costs
            // between 0 and 2 blood.
            int bloodCost = 4;
            int bonesCost = 0;
            int energyCost = 0;
            int evolveTurns = 1;
            Texture2D art = Tools.LoadTexture("Sauria_Argen.png");
            Texture2D emi = Tools.LoadTexture("Sauria_Argen_emission.png");
            Texture2D pix = Tools.LoadTexture("Sauria_ArgenP.png");
            List<CardMetaCategory> meta = new() { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer, };
            // Mighty also appears on Apatosaurus, the other Sauropod card that lists it.
            // Brachytrachelopan has Sauropod without Mighty.
            List<Ability> abls = new() { SauriaSigils.Quake.ability, NevernamedsSigils.Giant.ability, Ability.Mighty, };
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
