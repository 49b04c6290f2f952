/*
 * Defines the rare Shantungosaurus card in two steps. SimpleCardPrep builds it from the locals,
 * the returned object is tagged with the Sauria_HadroPool extended property, and then it is passed
 * to ACard. At four blood it is the costliest card in this set.
 */
using BepInEx;
using DiskCardGame;
using InscryptionAPI;
using InscryptionAPI.Card;
using System.Collections.Generic;
using UnityEngine;

namespace SauriaRareCards

{
    static class Shantungosaurus
    {
        public static void Init()
        {
            #region Variables
            string cardId = "Shan";
            string cardName = "Shantungosaurus";
            string DefaultEvolutionName = null;
            int bloodCost = 4;
            int EvolveTurns = 1;
            string flavor = "Shantungosaurus, absurdly massive for something that can stand on its rear legs. Their herds are as awe-inspiring as they are terrifying.";
            int health = 7;
            int power = 3;
            int bonesCost = 0;
            int energyCost = 0;
            // cardId "Shan" gives Sauria_Shan.png, Sauria_Shan_emission.png and Sauria_ShanP.png.
            Texture2D cardTexture = SauriaCardsMain.Tools.LoadTexture("Sauria_Shan.png");
            Texture2D cardEmission = SauriaCardsMain.Tools.LoadTexture("Sauria_Shan_emission.png");
            Texture2D cardPixelPortrait = SauriaCardsMain.Tools.LoadTexture("Sauria_ShanP.png");

            List<CardMetaCategory> CardMetaCategories = new List<CardMetaCategory>() { CardMetaCategory.Rare };
            // One sigil comes from SauriaSigils and one from AllTheSigils, which is named by its
            // full namespace instead of a using directive. Both .ability values are read when Init
            // runs.
            List<Ability> Abilities = new List<Ability> { SauriaSigils.Protective.ability, AllTheSigils.Picky.ability };
            // SauriaCardsSpec.Shan.ability is a SpecialTriggeredAbility, so it goes in its own
            // list and the last argument.
            List<SpecialTriggeredAbility> SpecialAbilities = new List<SpecialTriggeredAbility> { SauriaCardsSpec.Shan.ability };
            List<Tribe> Tribes = new List<Tribe> { Tribe.Reptile };
            List<Trait> Traits = null;
            string TailName = null;
            string EvolveName = null;
            string IceCubeName = null;
            List<CardAppearanceBehaviour.Appearance> Appearance = new List<CardAppearanceBehaviour.Appearance> { CardAppearanceBehaviour.Appearance.RareCardBackground };
            #endregion

            var shanCard = SauriaSigils.SigilSetupUtility.SimpleCardPrep(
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
            // This is the only card in this set with Sauria_HadroPool, and the stored value is the
            // string "true".
            shanCard.SetExtendedProperty("Sauria_HadroPool", "true");

            // ACard receives shanCard after the property is set, so the tag is already there.
            SauriaSigils.SigilSetupUtility.ACard(shanCard);
        }
    }
}
