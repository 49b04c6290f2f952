/*
 * Registers the Muttaburrasaurus card. SimpleCardPrep makes a CardInfo from the locals, the
 * Sauria_HadroPool extended property is set on it, and ACard receives it, matching the steps for
 * Hadrosaurus.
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
    internal static class Muttaburrasaurus
    {
        public static void Init() {
            string name = "Mutta";
            string displayName = "Muttaburrasaurus";
            string defaultEvolutionName = null;
            // 1 power and 4 health, for 2 blood and no other cost.
            int pwr = 1;
            int hlth = 4;
            string desc = "The persistent Muttaburrasaurus. It does not fall in battle while its herd is still in danger.";
            int bloodPrice = 2;
            int bonePrice = 0;
            int energyPrice = 0;
            int evolveTurns = 1;
            var portrait = Tools.LoadTexture("Sauria_Mutta.png");
            var portraitE = Tools.LoadTexture("Sauria_Mutta_emission.png");
            var PP = Tools.LoadTexture("Sauria_MuttaP.png");
            List<CardMetaCategory> meta = new() { ChoiceNode, TraderOffer };
            // Enduring comes first and Persistent second, and this list itself is what
            // SimpleCardPrep receives.
            List<Ability> abilities = new() { Enduring.ability, Persistent.ability };
            List<SpecialTriggeredAbility> SSAbilities = null;
            List<Tribe> tribes = new() { Tribe.Reptile };
            List<Trait> traits = null;

            string tailName = null;
            string evolveName = null;
            string iceCubeName = null;
            List<CardAppearanceBehaviour.Appearance> appearanceBehaviours = null;
            CardInfo c = SigilSetupUtility.SimpleCardPrep(name, displayName, pwr, hlth, meta, desc, bloodPrice, bonePrice, energyPrice, abilities, portrait, portraitE, PP, appearanceBehaviours, tribes, traits, tailName, evolveName, defaultEvolutionName, evolveTurns, iceCubeName, SSAbilities);
            // It uses the same key and string value as Hadrosaurus, so both cards carry one shared
            // tag. The dropped return leaves c holding the property.
            _ = c.SetExtendedProperty("Sauria_HadroPool", "true");
            // ACard is called after the tag, so the card passed in already has it.
            SigilSetupUtility.ACard(c);
        }
    }
}
