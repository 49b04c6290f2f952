/*
 * Registers the Hadrosaurus card in steps. SimpleCardPrep turns the locals into a CardInfo, that
 * CardInfo gets the Sauria_HadroPool extended property, and ACard then receives it.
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
    internal static class Hadrosaurus
    {
        public static void Init()
        {
            string name = "Hadro";
            string displayName = "Hadrosaurus";
            string defaultEvolutionName = null;
            // 2 power and 4 health, the same health as Muttaburrasaurus, which carries the same
            // pool tag.
            int pwr = 2;
            int hlth = 4;
            string desc = "The vengeful Hadrosaurus. It makes quick work of those who harm members of its herd.";
            // The card costs 7 bones and no blood or energy, the highest bonePrice among
            // these cards.
            int bloodPrice = 0;
            int bonePrice = 7;
            int energyPrice = 0;
            int evolveTurns = 1;
            var portrait = Tools.LoadTexture("Sauria_Hadro.png");
            var portraitE = Tools.LoadTexture("Sauria_Hadro_emission.png");
            var PP = Tools.LoadTexture("Sauria_HadroP.png");
            List<CardMetaCategory> meta = new() { ChoiceNode, TraderOffer };
            // Protective and AvengingStrike are its two sigils, whereas Muttaburrasaurus, tagged
            // with the same pool, has Enduring and Persistent.
            List<Ability> abilities = new() { Protective.ability, AvengingStrike.ability };
            List<SpecialTriggeredAbility> SSAbilities = null;
            List<Tribe> tribes = new() { Tribe.Reptile };
            List<Trait> traits = null;

            string tailName = null;
            string evolveName = null;
            string iceCubeName = null;
            List<CardAppearanceBehaviour.Appearance> appearanceBehaviours = null;
            CardInfo c = SigilSetupUtility.SimpleCardPrep(name, displayName, pwr, hlth, meta, desc, bloodPrice, bonePrice, energyPrice, abilities, portrait, portraitE, PP, appearanceBehaviours, tribes, traits, tailName, evolveName, defaultEvolutionName, evolveTurns, iceCubeName, SSAbilities);
            // The value is the string "true", not a bool. The same key and value are set on
            // Muttaburrasaurus, so both cards share this tag.
            _ = c.SetExtendedProperty("Sauria_HadroPool", "true");
            // ACard runs only after the tag is set, so the CardInfo it receives already carries
            // it.
            SigilSetupUtility.ACard(c);
        }
    }
}
