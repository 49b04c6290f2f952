/*
 * Defines the rare Pyroraptor card. Init fills locals with a 1/2 stat line for one blood, two
 * library sigils, two special triggered abilities, two tribes and the rare background. It then
 * passes them positionally to SimpleCard and discards the return value. The call sits in its own
 * CardCreator region, apart from the Variables region.
 */
using BepInEx;
using DiskCardGame;
using InscryptionAPI;
using InscryptionAPI.Card;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace SauriaRareCards

{
    static class Pyroraptor
    {
        public static void Init()
        {
            #region Variables
            string cardId = "Pyro";
            string cardName = "Pyroraptor";
            string DefaultEvolutionName = null;
            int bloodCost = 1;
            int EvolveTurns = 1;
            string flavor = "Like a bird of legend, Pyroraptor rose from the ashes to greet the world. Perhaps it could use a bit more fire?";
            int health = 2;
            int power = 1;
            int bonesCost = 0;
            int energyCost = 0;
            // cardId "Pyro" gives Sauria_Pyro.png, Sauria_Pyro_emission.png and Sauria_PyroP.png.
            Texture2D cardTexture = SauriaCardsMain.Tools.LoadTexture("Sauria_Pyro.png");
            Texture2D cardEmission = SauriaCardsMain.Tools.LoadTexture("Sauria_Pyro_emission.png");
            Texture2D cardPixelPortrait = SauriaCardsMain.Tools.LoadTexture("Sauria_PyroP.png");

            List<CardMetaCategory> CardMetaCategories = new List<CardMetaCategory>() { CardMetaCategory.Rare };
            // Both sigils come from NevernamedsSigils, and their .ability values are read when
            // Init runs.
            List<Ability> Abilities = new List<Ability> { NevernamedsSigils.FireResistant.ability, NevernamedsSigils.Ignition.ability };
            // This is the only card here with two special triggered abilities, one from
            // SauriaSigils and one from SauriaCardsSpec. SimpleCard receives them in list order.
            List<SpecialTriggeredAbility> SpecialAbilities = new List<SpecialTriggeredAbility> { SauriaSigils.Raptor.ability, SauriaCardsSpec.Pyro.ability };
            // Reptile and Bird are both built-in tribes, so no Plugin tribe is needed.
            List<Tribe> Tribes = new List<Tribe> { Tribe.Reptile, Tribe.Bird };
            List<Trait> Traits = null;
            string TailName = null;
            string EvolveName = null;
            string IceCubeName = null;
            // The collection initializer is spread across lines, but the list holds the same
            // single RareCardBackground entry as the other rare cards.
            List<CardAppearanceBehaviour.Appearance> Appearance = new List<CardAppearanceBehaviour.Appearance>()
            {
                CardAppearanceBehaviour.Appearance.RareCardBackground
            };
            #endregion

            #region CardCreator

            // Arguments are positional and several share a type (bloodCost, bonesCost, energyCost
            // and EvolveTurns are all int), so a swapped order still compiles.
            SauriaSigils.SigilSetupUtility.SimpleCard(
                cardId,
                cardName,
                power,
                health,
                CardMetaCategories,
                flavor,
                bloodCost,
                bonesCost,
                energyCost,
                Abilities,
                cardTexture,
                cardEmission,
                cardPixelPortrait,
                Appearance,
                Tribes,
                Traits,
                TailName,
                EvolveName,
                DefaultEvolutionName,
                EvolveTurns,
                IceCubeName,
                SpecialAbilities
                );

            #endregion CardCreator
        }
    }
}
