/*
 * Registers the Metriacanthosaurus card. Its locals go to SimpleCardPrep, the resulting CardInfo
 * is tagged Sauria_TheropodPool, and ACard then receives it, the same steps Irritator and
 * Proceratosaurus use.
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
    internal static class Metriacanthosaurus
    {
        public static void Init() {
            string name = "Metria";
            string displayName = "Metriacanthosaurus";
            string defaultEvolutionName = null;
            // 2 power and 3 health, the same stats as Postosuchus and Euoplocephalus.
            int pwr = 2;
            int hlth = 3;
            string desc = "This Metriacanthosaurus mercilessly tears into its prey, unwilling to let any meal get away from its jaws.";
            // Its whole cost sits in bonePrice: 0 blood, 6 in that slot, 0 energy.
            int bloodPrice = 0;
            int bonePrice = 6;
            int energyPrice = 0;
            int evolveTurns = 1;
            // The textures are loaded by name: Sauria_Metria, with _emission and P variants.
            var portrait = Tools.LoadTexture("Sauria_Metria.png");
            var portraitE = Tools.LoadTexture("Sauria_Metria_emission.png");
            var PP = Tools.LoadTexture("Sauria_MetriaP.png");
            List<CardMetaCategory> meta = new() { ChoiceNode, TraderOffer };
            // Cruelty and Pursuer: it shares Cruelty with Postosuchus and Pursuer with
            // Inostrancevia.
            List<Ability> abilities = new() { Cruelty.ability, Pursuer.ability };
            List<SpecialTriggeredAbility> SSAbilities = null;
            List<Tribe> tribes = new() { Tribe.Reptile };
            List<Trait> traits = null;

            string tailName = null;
            string evolveName = null;
            string iceCubeName = null;
            List<CardAppearanceBehaviour.Appearance> appearanceBehaviours = null;
            CardInfo c = SigilSetupUtility.SimpleCardPrep(name, displayName, pwr, hlth, meta, desc, bloodPrice, bonePrice, energyPrice, abilities, portrait, portraitE, PP, appearanceBehaviours, tribes, traits, tailName, evolveName, defaultEvolutionName, evolveTurns, iceCubeName, SSAbilities);
            // The value set is the string "true". The return value is dropped, and c is used as it
            // is.
            _ = c.SetExtendedProperty("Sauria_TheropodPool", "true");
            // ACard receives c only after the tag is in place.
            SigilSetupUtility.ACard(c);
        }
    }
}
