/*
 * Registers a second Deinonychus card under the id "Deinon2", a 2/2 with a blood cost of 2 in the
 * GBCPack category. Compared with Deinonychus, it adds the void_Dive_Bone sigil, the Deinon
 * special triggered ability and a third tribe, and it has no extended properties or evoPixelRef.
 * Because nothing is set on the card afterwards, Init passes its locals directly to SimpleCard.
 */
using AllTheSigils;
using DiskCardGame;
using SauriaSigils;
using NevernamedsSigils;
using SauriaCardsMain;
using System.Collections.Generic;
using UnityEngine;
using SauriaCardsSpec;

namespace SauriaRareCards
{
    static class Deinonychus2
    {
        public static void Init()
        {
            //Global Card Details
            string cardID = "Deinon2";
            string givenName = "Deinonychus";
            string evolveName = null;
            int cost = 2;
            int attack = 2;
            int health = 2;
            string description = "What an unsightly beast, truly an eyesore. Who could have spawned it?";

            //Sacrificial Properties (Blood Cost / Gem Cost / Bone Cost / Energy Cost)
            int bloodCost = 2;
            int gemCost = 0;
            int deathShardCost = 0;
            int energyCost = 0;

            //Evolution Properties
            int evoTurns = 1;
            string evolveID = "?";

            //Artwork Paths
            Texture2D tex = Tools.LoadTexture("Sauria_Deinon2.png");
            Texture2D emEnabled = Tools.LoadTexture("Sauria_Deinon2_emission.png");
            Texture2D pix = Tools.LoadTexture("Sauria_Deinon2P.png");

            List<CardMetaCategory> metaCategory = new List<CardMetaCategory>
            {
                CardMetaCategory.GBCPack
            };

            List<Ability> bonusAbilities = new List<Ability>
            {
                Ability.DeathShield,
                void_BonePicker.ability,
                void_Dive_Bone.ability
            };

            // Raptor is shared with Deinonychus, while Deinon is added only here.
            List<SpecialTriggeredAbility> specialAddIn = new List<SpecialTriggeredAbility>
            {
                Raptor.ability,
                Deinon.ability
            };

            List<Tribe> tribe = new List<Tribe>
            {
                Tribe.Reptile,
                Tribe.Bird,
                BundleOfTotems.Plugin.AquaticTribe
            };
            List<Trait> trait = null;

            string bone = null;
            string evoPixelRef = null;
            string evoArtRef = null;

            // Uses the same WhiteNipple appearance as the other rare cards.
            List<CardAppearanceBehaviour.Appearance> altPortrait = new List<CardAppearanceBehaviour.Appearance>
            {
                CardAppearanceBehaviour.Appearance.WhiteNipple,
            };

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
