/*
 * Defines the Quercylurus card. Init fills locals with its stats, three sigils, a custom feline
 * tribe and a furry tail name, then passes them to SimpleCard in one positional call. The return
 * value is not kept, so nothing more is set on the card after that call.
 */
using BepInEx;
using BundleOfTotems;
using DiskCardGame;
using InscryptionAPI;
using InscryptionAPI.Card;
using System.Collections.Generic;
using UnityEngine;

namespace SauriaCards

{
    static class Quercylurus
    {
        public static void Init()
        {
            #region Variables
            string cardId = "Que";
            string cardName = "Quercylurus";
            string DefaultEvolutionName = null;
            int bloodCost = 3;
            int EvolveTurns = 1;
            string flavor = "Quercylurus, a massive beast resembling saber-toothed cats. It gnaws on the many bones of its numerous victims.";
            int health = 3;
            // Power and health are both 3 here. In the call below power is passed before health,
            // even though health is declared first.
            int power = 3;
            int bonesCost = 0;
            int energyCost = 0;
            Texture2D cardTexture = SauriaCardsMain.Tools.LoadTexture("Sauria_Que.png");
            Texture2D cardEmission = SauriaCardsMain.Tools.LoadTexture("Sauria_Que_emission.png");
            Texture2D cardPixelPortrait = SauriaCardsMain.Tools.LoadTexture("Sauria_QueP.png");

            List<CardMetaCategory> CardMetaCategories = new List<CardMetaCategory>() { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };
            // The sigils come from two sources, and SimpleCard receives them in list order.
            List<Ability> Abilities = new List<Ability> { NevernamedsSigils.Bonelust.ability, SauriaSigils.Dismember.ability, SauriaSigils.BoneGift.ability };
            List<SpecialTriggeredAbility> SpecialAbilities = null;
            // Plugin.FelineTribe is a custom tribe value rather than a built-in Tribe member.
            List<Tribe> Tribes = new List<Tribe> { Plugin.FelineTribe };
            List<Trait> Traits = null;
            // Only this card and Sansanosmilus in this set use a tail name; every other card
            // passes null.
            string TailName = "Tail_Furry";
            string EvolveName = null;
            string IceCubeName = null;
            List<CardAppearanceBehaviour.Appearance> Appearance = null;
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
