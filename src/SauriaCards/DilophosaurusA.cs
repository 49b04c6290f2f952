/*
 * Registers the second Dilophosaurus card, id "DiloA", a 2/2 Reptile with a blood cost of 2. It
 * keeps DrawVenomBones, swaps Paralytic for void_Toxin_Sickness and adds the Dilo special
 * triggered ability. Init builds the locals and passes them straight to SimpleCard, with no
 * extended property added. Its display name matches the first form's, so only the id tells the two
 * apart.
 */
using AllTheSigils;
using DiskCardGame;
using System.Collections.Generic;
using UnityEngine;
using SauriaCardsMain;
using NevernamedsSigils;
using SauriaSigils;
using SauriaCardsSpec;

namespace SauriaCards
{
    static class DilophosaurusA
    {
        /// <summary>
        /// "DiloA" is the id that the first form's evoPixelRef string ends with, so changing it
        /// here alone leaves the two out of step.
        /// </summary>
        public static void Init()
        {
            //Global Card Details
            string cardID = "DiloA";
            string givenName = "Dilophosaurus";
            string evolveName = null;
            int cost = 2;
            int attack = 2;
            int health = 2;
            string description = "Dilophosaurus, a terror of the Early Jurassic period. Losing its ridiculous frill does not hinder its venomous nature."; ;

            //Sacrificial Properties (Blood Cost / Gem Cost / Bone Cost / Energy Cost)
            int bloodCost = 2;
            int gemCost = 0;
            int deathShardCost = 0;
            int energyCost = 0;

            //Evolution Properties
            int evoTurns = 1;
            string evolveID = "?";

            //Artwork Paths
            Texture2D tex = Tools.LoadTexture("Sauria_DiloA.png");
            Texture2D emEnabled = Tools.LoadTexture("Sauria_DiloA_emission.png");
            Texture2D pix = Tools.LoadTexture("Sauria_DiloAP.png");

            // Null instead of ChoiceNode and TraderOffer, so unlike the base form this form is
            // given no meta categories.
            List<CardMetaCategory> metaCategory = null;

            List<Ability> bonusAbilities = new List<Ability>
            {
                Ability.DrawVenomBones,
                void_Toxin_Sickness.ability,
            };

            // Dilo is a SpecialTriggeredAbility, so it goes here rather than among the sigils.
            List<SpecialTriggeredAbility> specialAddIn = new List<SpecialTriggeredAbility>
            {
                Dilo.ability
            };

            List<Tribe> tribe = new List<Tribe>
            {
                Tribe.Reptile
            };
            List<Trait> trait = null;

            string bone = null;
            string evoPixelRef = null;
            string evoArtRef = null;

            List<CardAppearanceBehaviour.Appearance> altPortrait = null;

            SauriaSigils.SigilSetupUtility.SimpleCard
            (
                cardID,
                givenName,
                attack,
                health,
                metaCategory,
                description,
                bloodCost,
                gemCost,
                deathShardCost,
                bonusAbilities,
                tex,
                emEnabled,
                pix,
                altPortrait,
                tribe,
                trait,
                bone,
                evoPixelRef,
                evolveName,
                evoTurns,
                evoArtRef,
                specialAddIn,
                SpecialStatIcon.None
            );
        }
    }
}
