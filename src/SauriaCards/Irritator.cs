/*
 * Registers the Irritator card by building a CardInfo through SimpleCardPrep, tagging it with
 * Sauria_TheropodPool and then handing it to ACard. Metriacanthosaurus and Proceratosaurus are
 * tagged the same way.
 */
using SauriaSigils;
using static DiskCardGame.CardMetaCategory;
using UnityEngine;
using System.Collections.Generic;
using DiskCardGame;
using SauriaCardsMain;
using SauriaCardsSpec;
using InscryptionAPI.Card;

namespace SauriaCards
{
    internal static class Irritator
    {
        public static void Init() {
            string name = "Irrit";
            string displayName = "Irritator";
            string defaultEvolutionName = null;
            int pwr = 1;
            int hlth = 3;
            string desc = "The patient Irritator. Though it primarily feeds on fish, its claws are perfectly suited for tearing into other beasts.";
            // Two cost slots are non-zero here: 1 blood plus 3 bones.
            int bloodPrice = 1;
            int bonePrice = 3;
            int energyPrice = 0;
            int evolveTurns = 1;
            var portrait = Tools.LoadTexture("Sauria_Irrit.png");
            var portraitE = Tools.LoadTexture("Sauria_Irrit_emission.png");
            var PP = Tools.LoadTexture("Sauria_IrritP.png");
            // The card is listed for choice nodes and trader offers, as with the rest of this
            // namespace.
            List<CardMetaCategory> meta = new() { ChoiceNode, TraderOffer };
            // FisherStrike sits alongside Diver, which is written with its full NevernamedsSigils
            // namespace.
            List<Ability> abilities = new() { FisherStrike.ability, NevernamedsSigils.Diver.ability };
            List<SpecialTriggeredAbility> SSAbilities = null;
            List<Tribe> tribes = new() { Tribe.Reptile };
            List<Trait> traits = null;

            string tailName = null;
            string evolveName = null;
            string iceCubeName = null;
            List<CardAppearanceBehaviour.Appearance> appearanceBehaviours = null;
            CardInfo c = SigilSetupUtility.SimpleCardPrep(name, displayName, pwr, hlth, meta, desc, bloodPrice, bonePrice, energyPrice, abilities, portrait, portraitE, PP, appearanceBehaviours, tribes, traits, tailName, evolveName, defaultEvolutionName, evolveTurns, iceCubeName, SSAbilities);
            // The call's result is dropped with _, because the property is kept on c, which ACard
            // then receives.
            _ = c.SetExtendedProperty("Sauria_TheropodPool", "true");
            // ACard is called after the tag is set, so the card it gets already has it.
            SigilSetupUtility.ACard(c);
        }
    }
}
