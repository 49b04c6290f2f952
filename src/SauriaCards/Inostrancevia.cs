/*
 * Registers the Inostrancevia card. SimpleCardPrep builds a CardInfo from the locals, the
 * Sauria_PermianBeast extended property is set on it, and ACard receives the tagged card.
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
    internal static class Inostrancevia
    {
        public static void Init() {
            string name = "Inos";
            string displayName = "Inostrancevia";
            string defaultEvolutionName = null;
            // The card is 3 power, 3 health for 2 blood plus 3 bones.
            int pwr = 3;
            int hlth = 3;
            string desc = "Inostrancevia, a surprisingly agile apex predator of its age. The grievous injuries left by the beast's fangs are far less suprising.";
            int bloodPrice = 2;
            int bonePrice = 3;
            int energyPrice = 0;
            int evolveTurns = 1;
            // The textures follow the Sauria_Inos naming, with _emission and P variants loaded
            // alongside the base portrait.
            var portrait = Tools.LoadTexture("Sauria_Inos.png");
            var portraitE = Tools.LoadTexture("Sauria_Inos_emission.png");
            var PP = Tools.LoadTexture("Sauria_InosP.png");
            List<CardMetaCategory> meta = new() { ChoiceNode, TraderOffer };
            // Its sigils are Wounding and Pursuer. Pursuer also appears on Metriacanthosaurus, and
            // Wounding on Postosuchus and Compstegnathus.
            List<Ability> abilities = new() { Wounding.ability, Pursuer.ability };
            List<SpecialTriggeredAbility> SSAbilities = null;
            // Tribes is null, so this is the only card in the SauriaCards namespace given no
            // tribe.
            List<Tribe> tribes = null;
            List<Trait> traits = null;

            string tailName = null;
            string evolveName = null;
            string iceCubeName = null;
            List<CardAppearanceBehaviour.Appearance> appearanceBehaviours = null;
            CardInfo c = SigilSetupUtility.SimpleCardPrep(name, displayName, pwr, hlth, meta, desc, bloodPrice, bonePrice, energyPrice, abilities, portrait, portraitE, PP, appearanceBehaviours, tribes, traits, tailName, evolveName, defaultEvolutionName, evolveTurns, iceCubeName, SSAbilities);
            // The tag is the string "true" under Sauria_PermianBeast, a key no other card here
            // sets.
            _ = c.SetExtendedProperty("Sauria_PermianBeast", "true");
            SigilSetupUtility.ACard(c);
        }
    }
}
