/*
 * Defines the rare Ichthyotitan card. Init fills locals with a 2/7 stat line for three blood, two
 * sigils, a special triggered ability, two tribes and the rare background. It then passes them
 * positionally to SimpleCard and discards the result.
 */
using AllTheSigils;
using BepInEx;
using BundleOfTotems;
using DiskCardGame;
using InscryptionAPI;
using InscryptionAPI.Card;
using System.Collections.Generic;
using UnityEngine;

namespace SauriaRareCards

{
    static class Ichthyotitan
    {
        public static void Init()
        {
            #region Variables
            // cardId "Shoni" does not match the display name. The textures, such as
            // Sauria_Shoni.png, and the SauriaCardsSpec.Shoni special ability are named after the
            // id.
            string cardId = "Shoni";
            string cardName = "Ichthyotitan";
            string DefaultEvolutionName = null;
            int bloodCost = 3;
            int EvolveTurns = 1;
            string flavor = "Ichthyotitan, an awe-inspiring aquatic titan. Its sheer size alone dictates the flow of tides.";
            int health = 7;
            int power = 2;
            int bonesCost = 0;
            int energyCost = 0;
            Texture2D cardTexture = SauriaCardsMain.Tools.LoadTexture("Sauria_Shoni.png");
            Texture2D cardEmission = SauriaCardsMain.Tools.LoadTexture("Sauria_Shoni_emission.png");
            Texture2D cardPixelPortrait = SauriaCardsMain.Tools.LoadTexture("Sauria_ShoniP.png");

            // Rare is the only meta category, so unlike the non-rare set this card is not given
            // ChoiceNode or TraderOffer.
            List<CardMetaCategory> CardMetaCategories = new List<CardMetaCategory>() { CardMetaCategory.Rare };
            List<Ability> Abilities = new List<Ability> { void_TurbulentWaters.ability, NevernamedsSigils.PointNemo.ability };
            // SauriaCardsSpec.Shoni.ability is read when Init runs and goes in the last argument.
            List<SpecialTriggeredAbility> SpecialAbilities = new List<SpecialTriggeredAbility> { SauriaCardsSpec.Shoni.ability };
            // The card belongs to both the built-in Reptile tribe and the custom
            // Plugin.AquaticTribe.
            List<Tribe> Tribes = new List<Tribe> { Tribe.Reptile, Plugin.AquaticTribe };
            List<Trait> Traits = null;
            string TailName = null;
            string EvolveName = null;
            string IceCubeName = null;
            // RareCardBackground goes with the Rare category above; every rare card in this set
            // sets both.
            List<CardAppearanceBehaviour.Appearance> Appearance = new List<CardAppearanceBehaviour.Appearance> { CardAppearanceBehaviour.Appearance.RareCardBackground };
            #endregion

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
        }
    }
}
