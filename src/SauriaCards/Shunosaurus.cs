/*
 * Defines the Shunosaurus card, the only non-rare card here that supplies a special triggered
 * ability. Init fills locals with a 2/5 stat line, blood and bone costs, two library sigils and
 * the Sauropod special ability. It then passes them positionally to SimpleCard and discards the
 * result.
 */
using BepInEx;
using DiskCardGame;
using InscryptionAPI;
using InscryptionAPI.Card;
using System.Collections.Generic;
using UnityEngine;

namespace SauriaCards

{
    static class Shunosaurus
    {
        public static void Init()
        {
            #region Variables
            string cardId = "Shuno";
            string cardName = "Shunosaurus";
            string DefaultEvolutionName = null;
            int bloodCost = 2;
            int EvolveTurns = 1;
            string flavor = "Shunosaurus, a long-necked creature with a club at the end of its tail. It can land debilitating strikes upon its enemies.";
            int health = 5;
            int power = 2;
            // bonesCost is 4, the same as Qianzhousaurus, and is forwarded positionally after
            // bloodCost.
            int bonesCost = 4;
            int energyCost = 0;
            // cardId "Shuno" gives Sauria_Shuno.png, Sauria_Shuno_emission.png and
            // Sauria_ShunoP.png.
            Texture2D cardTexture = SauriaCardsMain.Tools.LoadTexture("Sauria_Shuno.png");
            Texture2D cardEmission = SauriaCardsMain.Tools.LoadTexture("Sauria_Shuno_emission.png");
            Texture2D cardPixelPortrait = SauriaCardsMain.Tools.LoadTexture("Sauria_ShunoP.png");

            List<CardMetaCategory> CardMetaCategories = new List<CardMetaCategory>() { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };
            // Both .ability values are read when Init runs, and SimpleCard receives them in list
            // order.
            List<Ability> Abilities = new List<Ability> { NevernamedsSigils.ReturnStrike.ability, NevernamedsSigils.Paralytic.ability };
            // SauriaCardsSpec.Sauropod.ability goes in the last argument, separate from the
            // Abilities list, because SpecialTriggeredAbility is a different type from Ability.
            List<SpecialTriggeredAbility> SpecialAbilities = new List<SpecialTriggeredAbility> { SauriaCardsSpec.Sauropod.ability };
            List<Tribe> Tribes = new List<Tribe> { Tribe.Reptile };
            List<Trait> Traits = null;
            string TailName = null;
            string EvolveName = null;
            string IceCubeName = null;
            List<CardAppearanceBehaviour.Appearance> Appearance = null;
            #endregion

            // Both bloodCost 2 and bonesCost 4 are passed, so the card has two nonzero costs at
            // once.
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
