/*
 * Defines the rare Quetzalcoatlus card in two steps: SimpleCardPrep builds the card from the
 * locals, then the returned object gets the Sauria_Ptero extended property before it is passed to
 * ACard. The tag is therefore on the card when ACard receives it. Rhamphorhynchus follows the same
 * sequence with the same key.
 */
using AllTheSigils;
using BepInEx;
using DiskCardGame;
using InscryptionAPI;
using InscryptionAPI.Card;
using System.Collections.Generic;
using UnityEngine;

namespace SauriaRareCards

{
    static class Quetzalcoatlus
    {
        public static void Init()
        {
            #region Variables
            string cardId = "Quetz";
            string cardName = "Quetzalcoatlus";
            string DefaultEvolutionName = null;
            int bloodCost = 3;
            int EvolveTurns = 1;
            string flavor = "The terrible Quetzalcoatlus, an alarmingly massive ruler of skies with an appetite to match.";
            int health = 3;
            int power = 3;
            int bonesCost = 0;
            int energyCost = 0;
            // cardId "Quetz" gives Sauria_Quetz.png, Sauria_Quetz_emission.png and
            // Sauria_QuetzP.png.
            Texture2D cardTexture = SauriaCardsMain.Tools.LoadTexture("Sauria_Quetz.png");
            Texture2D cardEmission = SauriaCardsMain.Tools.LoadTexture("Sauria_Quetz_emission.png");
            Texture2D cardPixelPortrait = SauriaCardsMain.Tools.LoadTexture("Sauria_QuetzP.png");

            // Rare is the only category, matching the RareCardBackground appearance set below.
            List<CardMetaCategory> CardMetaCategories = new List<CardMetaCategory>() { CardMetaCategory.Rare };
            // There are three sigils: two from AllTheSigils (void_Swallower and
            // void_TakeOff_Bones) and one from NevernamedsSigils. Each .ability is read when Init
            // runs.
            List<Ability> Abilities = new List<Ability> { void_Swallower.ability, void_TakeOff_Bones.ability, NevernamedsSigils.Piercing.ability };
            List<SpecialTriggeredAbility> SpecialAbilities = null;
            List<Tribe> Tribes = new List<Tribe> { Tribe.Reptile };
            List<Trait> Traits = null;
            string TailName = null;
            string EvolveName = null;
            string IceCubeName = null;
            List<CardAppearanceBehaviour.Appearance> Appearance = new List<CardAppearanceBehaviour.Appearance> { CardAppearanceBehaviour.Appearance.RareCardBackground };
            #endregion

            var pteroCard = SauriaSigils.SigilSetupUtility.SimpleCardPrep(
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
            // The value is the string "true", and any code that reads Sauria_Ptero has to use this
            // exact key.
            pteroCard.SetExtendedProperty("Sauria_Ptero", "true");

            // pteroCard still refers to the object SimpleCardPrep returned, which now carries the
            // tag.
            SauriaSigils.SigilSetupUtility.ACard(pteroCard);
        }
    }
}
