/*
 * Registers the Proceratosaurus card. SimpleCardPrep builds a CardInfo from the locals, the
 * Sauria_TheropodPool extended property is set on it, and ACard receives it afterwards.
 */
using SauriaSigils;
using static DiskCardGame.CardMetaCategory;
using UnityEngine;
using System.Collections.Generic;
using DiskCardGame;
using SauriaCardsMain;
using InscryptionAPI.Card;

namespace SauriaCards
{
    internal static class Proceratosaurus
    {
        public static void Init() {
            string name = "Procera";
            string displayName = "Proceratosaurus";
            string defaultEvolutionName = null;
            // 1 power and 2 health for a single blood, matching Herrerasaurus in both stats and
            // cost.
            int pwr = 1;
            int hlth = 2;
            string desc = "The deceptive Proceratosaurus. It makes up for its lacking offense with whatever wit you may attribute to a beast.";
            int bloodPrice = 1;
            int bonePrice = 0;
            int energyPrice = 0;
            int evolveTurns = 1;
            var portrait = Tools.LoadTexture("Sauria_Procera.png");
            var portraitE = Tools.LoadTexture("Sauria_Procera_emission.png");
            var PP = Tools.LoadTexture("Sauria_ProceraP.png");
            List<CardMetaCategory> meta = new() { ChoiceNode, TraderOffer };
            // Its single sigil is BoneOffering, and no special triggered abilities are given.
            List<Ability> abilities = new() { BoneOffering.ability };
            List<SpecialTriggeredAbility> SSAbilities = null;
            List<Tribe> tribes = new() { Tribe.Reptile };
            List<Trait> traits = null;

            string tailName = null;
            string evolveName = null;
            string iceCubeName = null;
            List<CardAppearanceBehaviour.Appearance> appearanceBehaviours = null;
            CardInfo c = SigilSetupUtility.SimpleCardPrep(name, displayName, pwr, hlth, meta, desc, bloodPrice, bonePrice, energyPrice, abilities, portrait, portraitE, PP, appearanceBehaviours, tribes, traits, tailName, evolveName, defaultEvolutionName, evolveTurns, iceCubeName, SSAbilities);
            // It uses the same key as Irritator and Metriacanthosaurus, stored as the string
            // "true". The return is dropped because c already holds the property.
            _ = c.SetExtendedProperty("Sauria_TheropodPool", "true");
            // ACard comes last, so the card it receives already has the tag.
            SigilSetupUtility.ACard(c);
        }
    }
}
