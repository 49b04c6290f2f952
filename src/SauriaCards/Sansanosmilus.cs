/*
 * Defines the Sansanosmilus card. Init collects a 2/2 stat line for two blood, two sigils, the
 * feline tribe and a furry tail, then passes all of it positionally to SimpleCard. The return
 * value is dropped, so the card gets no extended properties or other settings afterwards.
 */
using AllTheSigils;
using BepInEx;
using BundleOfTotems;
using DiskCardGame;
using InscryptionAPI;
using InscryptionAPI.Card;
using System.Collections.Generic;
using UnityEngine;

namespace SauriaCards

{
    static class Sansanosmilus
    {
        public static void Init()
        {
            #region Variables
            string cardId = "San";
            string cardName = "Sansanosmilus";
            string DefaultEvolutionName = null;
            int bloodCost = 2;
            int EvolveTurns = 1;
            string flavor = "Sansanosmilus, a cat-like predator with a particularly wounding bite. Smaller size does not make it any less dangerous.";
            int health = 2;
            int power = 2;
            int bonesCost = 0;
            int energyCost = 0;
            // cardId "San" gives Sauria_San.png, Sauria_San_emission.png and Sauria_SanP.png.
            Texture2D cardTexture = SauriaCardsMain.Tools.LoadTexture("Sauria_San.png");
            Texture2D cardEmission = SauriaCardsMain.Tools.LoadTexture("Sauria_San_emission.png");
            Texture2D cardPixelPortrait = SauriaCardsMain.Tools.LoadTexture("Sauria_SanP.png");

            List<CardMetaCategory> CardMetaCategories = new List<CardMetaCategory>() { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };
            // The list mixes an AllTheSigils sigil (void_Ambush) with a SauriaSigils one. Each
            // .ability is read at the moment Init runs.
            List<Ability> Abilities = new List<Ability> { void_Ambush.ability, SauriaSigils.Wounding.ability };
            List<SpecialTriggeredAbility> SpecialAbilities = null;
            // Quercylurus uses the same Plugin.FelineTribe and the same Tail_Furry tail name.
            List<Tribe> Tribes = new List<Tribe> { Plugin.FelineTribe };
            List<Trait> Traits = null;
            string TailName = "Tail_Furry";
            string EvolveName = null;
            string IceCubeName = null;
            List<CardAppearanceBehaviour.Appearance> Appearance = null;
            #endregion

            // Every cost other than blood is 0 here, so bloodCost 2 is the card's whole price.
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
