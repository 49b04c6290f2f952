/*
 * Defines the Shringasaurus card. Init fills locals for a 1/2 reptile that costs one blood and has
 * one library sigil, then passes them positionally to SimpleCard. The return value is not stored,
 * so no extended property or other setting follows.
 */
using BepInEx;
using DiskCardGame;
using InscryptionAPI;
using InscryptionAPI.Card;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace SauriaCards

{
    static class Shringasaurus
    {
        public static void Init()
        {
            #region Variables
            string cardId = "Shri";
            string cardName = "Shringasaurus";
            string DefaultEvolutionName = null;
            int bloodCost = 1;
            int EvolveTurns = 1;
            string flavor = "Shringasaurus, a horned reptile from the distant past. It shoves its attackers back in retaliation.";
            // bloodCost 1, power 1 and health 2, with bonesCost left at 0.
            int health = 2;
            int power = 1;
            int bonesCost = 0;
            int energyCost = 0;
            // cardId "Shri" gives Sauria_Shri.png, Sauria_Shri_emission.png and Sauria_ShriP.png.
            Texture2D cardTexture = SauriaCardsMain.Tools.LoadTexture("Sauria_Shri.png");
            Texture2D cardEmission = SauriaCardsMain.Tools.LoadTexture("Sauria_Shri_emission.png");
            Texture2D cardPixelPortrait = SauriaCardsMain.Tools.LoadTexture("Sauria_ShriP.png");

            List<CardMetaCategory> CardMetaCategories = new List<CardMetaCategory>() { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };
            // Shunosaurus has this same ReturnStrike sigil plus one more. The value is read when
            // Init runs.
            List<Ability> Abilities = new List<Ability> { NevernamedsSigils.ReturnStrike.ability };
            // Like most cards in this set, this one passes null here, so no special triggered
            // ability list is supplied.
            List<SpecialTriggeredAbility> SpecialAbilities = null;
            List<Tribe> Tribes = new List<Tribe> { Tribe.Reptile };
            List<Trait> Traits = null;
            string TailName = null;
            string EvolveName = null;
            string IceCubeName = null;
            List<CardAppearanceBehaviour.Appearance> Appearance = null;
            #endregion

            // Power 1 is passed before health 2, the reverse of their declaration order. The
            // argument position, not the declaration order, decides which value is which.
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
