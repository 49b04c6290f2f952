/*
 * Defines the Austroraptor card in one chained expression. SigilSetupUtility.SimpleCardPrep builds
 * a CardInfo from the locals, and SetExtendedProperty adds the key Sauria_TheropodPool to it. The
 * tagged CardInfo then goes to SigilSetupUtility.ACard. Because the tag is applied inside the
 * argument, the card carries it before ACard sees it.
 */
using DiskCardGame;
using InscryptionAPI.Card;
using SauriaCardsMain;
using SauriaSigils;
using System.Collections.Generic;
using UnityEngine;

namespace SauriaCards {
    internal static class Austroraptor {
        public static void Init() {
            string id = "Austro";
            string nm = "Austroraptor";
            int attack = 2;
            int health = 4;
            string desc = "The keen-eyed Austroraptor, a skilled fisher of light build. It's far from harmless, however.";
            int bloodCost = 2;
            int bonesCost = 0;
            int energyCost = 0;
            int evolveTurns = 1;
            Texture2D art = Tools.LoadTexture("Sauria_Austro.png");
            Texture2D emi = Tools.LoadTexture("Sauria_Austro_emission.png");
            Texture2D pix = Tools.LoadTexture("Sauria_AustroP.png");
            List<CardMetaCategory> meta = new() { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer, };
            List<Ability> abls = new() { Ability.Strafe, NevernamedsSigils.Diver.ability, };
            // Raptor is written without a namespace and resolves through the using directives. It
            // is the only special ability on this card.
            List<SpecialTriggeredAbility> spAbls = new() { Raptor.ability };
            List<Tribe> tribe = new() { Tribe.Reptile, Tribe.Bird, };
            List<Trait> traits = null;
            string evolveName = null;
            string tailName = null;
            string iceCubeName = null;
            List<CardAppearanceBehaviour.Appearance> appearanceBehaviour = null;
            string defaultEvolutionName = null;
            // The extended property set in the call below stores the string "true", not a bool.
            // This differs from the bool stored for SauriaSpecialMerge on Ankylosaurus.
            SpecialStatIcon sti = SpecialStatIcon.None;
            // Make the card
            _ = SigilSetupUtility.ACard(SigilSetupUtility.SimpleCardPrep(id, nm, attack, health, meta, desc, bloodCost, bonesCost, energyCost, abls, art, emi, pix, appearanceBehaviour, tribe, traits, tailName, evolveName, defaultEvolutionName, evolveTurns, iceCubeName, spAbls, sti).SetExtendedProperty("Sauria_TheropodPool", "true"));
        }
    }
}
