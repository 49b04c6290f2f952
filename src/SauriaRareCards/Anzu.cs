/*
 * Defines the rare card Anzu. It sets the Rare meta category together with the RareCardBackground
 * appearance, and passes all locals to SigilSetupUtility.SimpleCard by position. The id and the
 * name are both "Anzu", so the texture file names and nm use the same word.
 */
using DiskCardGame;
using SauriaCardsMain;
using SauriaSigils;
using System.Collections.Generic;
using UnityEngine;

namespace SauriaRareCards {
    internal static class Anzu {
        public static void Init() {
            string id = "Anzu";
            string nm = "Anzu";
            int attack = 1;
            int health = 3;
            string desc = "Anzu, the vicious beast that brings thunder. Do not invite its wrath upon yourself.";
            int bloodCost = 1;
            int bonesCost = 2;
            int energyCost = 0;
            int evolveTurns = 1;
            Texture2D art = Tools.LoadTexture("Sauria_Anzu.png");
            Texture2D emi = Tools.LoadTexture("Sauria_Anzu_emission.png");
            Texture2D pix = Tools.LoadTexture("Sauria_AnzuP.png");
            // Rare is the only meta category, so this card does not get ChoiceNode or TraderOffer
            // as the common cards do.
            List<CardMetaCategory> meta = new() { CardMetaCategory.Rare };
            List<Ability> abls = new() { AllTheSigils.void_Zapper.ability, AllTheSigils.void_Electric.ability, };
            List<SpecialTriggeredAbility> spAbls = null;
            List<Tribe> tribe = new() { Tribe.Reptile, Tribe.Bird, };
            List<Trait> traits = null;
            string evolveName = null;
            string tailName = null;
            string iceCubeName = null;
            // Unlike on the common cards, appearanceBehaviour is not null here and holds a single
            // entry.
            List<CardAppearanceBehaviour.Appearance> appearanceBehaviour = new() { CardAppearanceBehaviour.Appearance.RareCardBackground, };
            string defaultEvolutionName = null;
            SpecialStatIcon sti = SpecialStatIcon.None;
            // Make the card
            _ = SigilSetupUtility.SimpleCard(id, nm, attack, health, meta, desc, bloodCost, bonesCost, energyCost, abls, art, emi, pix, appearanceBehaviour, tribe, traits, tailName, evolveName, defaultEvolutionName, evolveTurns, iceCubeName, spAbls, sti);
        }
    }
}
