/*
 * Defines the rare card Big Al. SimpleCardPrep builds a CardInfo from the locals, and the
 * InscryptionAPI extension SetOnePerDeck(true) marks it as one copy per deck. ACard then receives
 * the marked card. With four regular abilities, more than any other card here, it also has the
 * special ability SauriaCardsSpec.BigAl.
 */
using DiskCardGame;
using InscryptionAPI.Card;
using SauriaCardsMain;
using SauriaSigils;
using System.Collections.Generic;
using UnityEngine;

namespace SauriaRareCards {
    internal static class TheBigAl {
        public static void Init() {
            string id = "BigAl";
            // The name "Big Al" has a space, but the id "BigAl" does not. The texture file names
            // follow the id, as in Sauria_BigAl.png.
            string nm = "Big Al";
            int attack = 2;
            int health = 2;
            string desc = "Big Al, a female Allosaurus that has suffered greatly during its short life. Perhaps you can help this poor creature?";
            int bloodCost = 1;
            int bonesCost = 2;
            int energyCost = 0;
            int evolveTurns = 1;
            Texture2D art = Tools.LoadTexture("Sauria_BigAl.png");
            Texture2D emi = Tools.LoadTexture("Sauria_BigAl_emission.png");
            Texture2D pix = Tools.LoadTexture("Sauria_BigAlP.png");
            List<CardMetaCategory> meta = new() { CardMetaCategory.Rare, };
            // Persistent has no prefix and resolves through the using directives. The other three
            // abilities come from AllTheSigils.
            List<Ability> abls = new() { Persistent.ability, AllTheSigils.Hydra.ability, AllTheSigils.void_Injured.ability, AllTheSigils.void_Paralysis.ability, };
            List<SpecialTriggeredAbility> spAbls = new() { SauriaCardsSpec.BigAl.ability, };
            List<Tribe> tribe = new() { Tribe.Reptile, };
            List<Trait> traits = null;
            string evolveName = null;
            string tailName = null;
            string iceCubeName = null;
            List<CardAppearanceBehaviour.Appearance> appearanceBehaviour = new() { CardAppearanceBehaviour.Appearance.RareCardBackground, };
            string defaultEvolutionName = null;
            SpecialStatIcon sti = SpecialStatIcon.None;
            // Make the card
            _ = SigilSetupUtility.ACard(SigilSetupUtility.SimpleCardPrep(id, nm, attack, health, meta, desc, bloodCost, bonesCost, energyCost, abls, art, emi, pix, appearanceBehaviour, tribe, traits, tailName, evolveName, defaultEvolutionName, evolveTurns, iceCubeName, spAbls, sti).SetOnePerDeck(true));
        }
    }
}
