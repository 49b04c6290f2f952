/*
 * Registers Microceratus by building a CardInfo with SimpleCardPrep and chaining
 * SetExtendedProperty onto it, so the value kept in c is whatever that call returns. ACard then
 * receives that value.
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
    /// <summary>
    /// Builds the Microceratus card (0 power, 1 health, one blood) and tags it for the ceratops
    /// pool.
    /// </summary>
    internal static class Microceratus
    {
        public static void Init() {
            // The three textures are named Sauria_Microcera: one with no suffix, one with
            // _emission and one with P.
            string name = "Microcera";
            string displayName = "Microceratus";
            string defaultEvolutionName = null;
            int pwr = 0;
            int hlth = 1;
            string desc = "Unlike its bigger relatives, Microceratus stands on two legs and lacks any meaningful protection against predators. The best it can do is draw attention of something bigger.";
            int bloodPrice = 1;
            int bonePrice = 0;
            int energyPrice = 0;
            int evolveTurns = 1;
            var portrait = Tools.LoadTexture("Sauria_Microcera.png");
            var portraitE = Tools.LoadTexture("Sauria_Microcera_emission.png");
            var PP = Tools.LoadTexture("Sauria_MicroceraP.png");
            List<CardMetaCategory> meta = new() { ChoiceNode, TraderOffer };
            // DeathSnatch and Flighty, both written with their full NevernamedsSigils namespace.
            List<Ability> abilities = new() { NevernamedsSigils.DeathSnatch.ability, NevernamedsSigils.Flighty.ability };
            List<SpecialTriggeredAbility> SSAbilities = null;
            List<Tribe> tribes = new() { Tribe.Reptile };
            List<Trait> traits = null;

            string tailName = null;
            string evolveName = null;
            string iceCubeName = null;
            List<CardAppearanceBehaviour.Appearance> appearanceBehaviours = null;
            // Unlike the other tagged cards, the tag is chained here rather than set in a separate
            // statement with _, and c is declared with var. ACard is then passed the value the
            // chained call returns.
            var c = SigilSetupUtility.SimpleCardPrep(name, displayName, pwr, hlth, meta, desc, bloodPrice, bonePrice, energyPrice, abilities, portrait, portraitE, PP, appearanceBehaviours, tribes, traits, tailName, evolveName, defaultEvolutionName, evolveTurns, iceCubeName, SSAbilities).SetExtendedProperty("Sauria_CeratopsPool", "true");
            // ACard is the last step, called after the pool tag is in place.
            SigilSetupUtility.ACard(c);
        }
    }
}
