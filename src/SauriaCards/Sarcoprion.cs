/*
 * Defines the Sarcoprion card by filling locals and passing them positionally to SimpleCard, whose
 * return value is discarded. It pairs a library sigil with the built-in Submerge ability, puts the
 * card in the custom aquatic tribe and charges only bones.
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
    static class Sarcoprion
    {
        public static void Init()
        {
            #region Variables
            string cardId = "Sar";
            string cardName = "Sarcoprion";
            string DefaultEvolutionName = null;
            // bloodCost is 0 while power and health are both 2, and bonesCost is 5, the highest
            // value in this set.
            int bloodCost = 0;
            int EvolveTurns = 1;
            string flavor = "Sarcoprion, a monstrous shark with a bizarre set of jaws. It uses them to cut its prey in half.";
            int health = 2;
            int power = 2;
            int bonesCost = 5;
            int energyCost = 0;
            // cardId "Sar" gives Sauria_Sar.png, Sauria_Sar_emission.png and Sauria_SarP.png.
            Texture2D cardTexture = SauriaCardsMain.Tools.LoadTexture("Sauria_Sar.png");
            Texture2D cardEmission = SauriaCardsMain.Tools.LoadTexture("Sauria_Sar_emission.png");
            Texture2D cardPixelPortrait = SauriaCardsMain.Tools.LoadTexture("Sauria_SarP.png");

            // ChoiceNode and TraderOffer are the same two meta categories given to every non-rare
            // card in this set; the rare cards use Rare alone.
            List<CardMetaCategory> CardMetaCategories = new List<CardMetaCategory>() { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };
            // NevernamedsSigils.Bisection.ability is read when Init runs, while Ability.Submerge
            // is a built-in enum value fixed at compile time.
            List<Ability> Abilities = new List<Ability> { NevernamedsSigils.Bisection.ability, Ability.Submerge };
            List<SpecialTriggeredAbility> SpecialAbilities = null;
            // This is the same Plugin.AquaticTribe used by Sacabambaspis and Ichthyotitan.
            List<Tribe> Tribes = new List<Tribe> { Plugin.AquaticTribe };
            List<Trait> Traits = null;
            string TailName = null;
            string EvolveName = null;
            string IceCubeName = null;
            List<CardAppearanceBehaviour.Appearance> Appearance = null;
            #endregion

            // bonesCost 5 goes in as the eighth argument, right after bloodCost 0. Swapping the
            // two would still compile and would produce a blood-cost card instead.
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
