/*
 * Defines the Beipiaosaurus card. SimpleCardPrep builds a CardInfo from the locals,
 * SetExtendedProperty adds the Sauria_TheropodPool key with the string "true", and ACard receives
 * the tagged card. The evolve target is named by a literal string that is not checked here, so
 * renaming that card means editing this literal as well.
 */
using DiskCardGame;
using InscryptionAPI.Card;
using SauriaCardsMain;
using SauriaSigils;
using System.Collections.Generic;
using UnityEngine;

namespace SauriaCards {
    internal static class Beipiaosaurus {
        public static void Init() {
            string id = "Bep";
            string nm = "Beipiaosaurus";
            int attack = 1;
            int health = 2;
            string desc = "This Beipiaosaurus is armed with sharp claws to rend its foes apart...but it does not have the courage to stand up to anything bigger.";
            int bloodCost = 1;
            int bonesCost = 0;
            int energyCost = 0;
            // This value of 1 is passed together with the evolve name "Sauria_Theri" set below.
            int evolveTurns = 1;
            Texture2D art = Tools.LoadTexture("Sauria_Bep.png");
            Texture2D emi = Tools.LoadTexture("Sauria_Bep_emission.png");
            Texture2D pix = Tools.LoadTexture("Sauria_BepP.png");
            List<CardMetaCategory> meta = new() { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer, };
            // Cleaving and void_Coward come from two different sigil collections, shown by their
            // NevernamedsSigils and AllTheSigils prefixes.
            List<Ability> abls = new() { NevernamedsSigils.Cleaving.ability, AllTheSigils.void_Coward.ability, };
            List<SpecialTriggeredAbility> spAbls = null;
            List<Tribe> tribe = new() { Tribe.Reptile, Tribe.Bird, };
            List<Trait> traits = null;
            // This card has an evolve-into card but no tail card. In the call,
            // tailName is passed before evolveName.
            string evolveName = "Sauria_Theri";
            string tailName = null;
            string iceCubeName = null;
            List<CardAppearanceBehaviour.Appearance> appearanceBehaviour = null;
            string defaultEvolutionName = null;
            SpecialStatIcon sti = SpecialStatIcon.None;
            // Make the card
            _ = SigilSetupUtility.ACard(SigilSetupUtility.SimpleCardPrep(id, nm, attack, health, meta, desc, bloodCost, bonesCost, energyCost, abls, art, emi, pix, appearanceBehaviour, tribe, traits, tailName, evolveName, defaultEvolutionName, evolveTurns, iceCubeName, spAbls, sti).SetExtendedProperty("Sauria_TheropodPool", "true"));
        }
    }
}
