/*
 * Defines the Sacabambaspis card. Init fills locals with stats, costs, textures, one sigil and an
 * aquatic tribe, then passes them positionally to SimpleCard in one call whose return value is
 * discarded. No extended properties are set, so unlike the Prep-based cards there is no second
 * step after construction.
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
    static class Sacabambaspis
    {
        public static void Init()
        {
            #region Variables
            string cardId = "Sacaba";
            string cardName = "Sacabambaspis";
            string DefaultEvolutionName = null;
            // With bloodCost 0, power 0 and health 1, the card's only sigil is void_ThickShell.
            int bloodCost = 0;
            int EvolveTurns = 1;
            string flavor = "The jawless Sacabambaspis, an adorable little fish with an armored hide.";
            int health = 1;
            int power = 0;
            // bonesCost is 2 and is forwarded unchanged, positionally after bloodCost.
            int bonesCost = 2;
            int energyCost = 0;
            // With cardId "Sacaba" the three textures resolve to Sauria_Sacaba.png,
            // Sauria_Sacaba_emission.png and Sauria_SacabaP.png.
            Texture2D cardTexture = SauriaCardsMain.Tools.LoadTexture("Sauria_Sacaba.png");
            Texture2D cardEmission = SauriaCardsMain.Tools.LoadTexture("Sauria_Sacaba_emission.png");
            Texture2D cardPixelPortrait = SauriaCardsMain.Tools.LoadTexture("Sauria_SacabaP.png");

            List<CardMetaCategory> CardMetaCategories = new List<CardMetaCategory>() { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };
            // void_ThickShell comes from the AllTheSigils namespace imported above, and its
            // .ability is read when Init runs.
            List<Ability> Abilities = new List<Ability> { void_ThickShell.ability };
            List<SpecialTriggeredAbility> SpecialAbilities = null;
            // Plugin.AquaticTribe is a custom tribe, also used by Sarcoprion and Ichthyotitan in
            // this set.
            List<Tribe> Tribes = new List<Tribe> { Plugin.AquaticTribe };
            List<Trait> Traits = null;
            string TailName = null;
            string EvolveName = null;
            string IceCubeName = null;
            List<CardAppearanceBehaviour.Appearance> Appearance = null;
            #endregion

            // The call passes power before health, the reverse of their declaration order above.
            // The 0/1 stat line therefore reaches the card as power 0, health 1.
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
