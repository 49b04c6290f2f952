/*
 * Defines "Deinon2", a rare Deinonychus variant. It has the same cost and stats as the common
 * Deinonychus, plus a pixel portrait, an extra bone-diving sigil, an aquatic tribe from
 * BundleOfTotems and a second special ability. It goes through SigilSetupUtility.SimpleCard, so
 * unlike the common card it sets no extended properties and names no evolution.
 */
using BundleOfTotems;
using DiskCardGame;
using NevernamedsSigils;
using SauriaCardsMain;
using SauriaSigils;
using System.Collections.Generic;
using UnityEngine;

namespace SauriaRareCards
{
    static class Deinonychus2
    {
        public static void Init()
        {
            string name = "Deinon2";
            string displayName = "Deinonychus";
            string evolvedName = null;
            int cost = 2;
            int attack = 2;
            string description = "What an unsightly beast, truly an eyesore. Who could have spawned it?";
            int health = 2;
            int damageTaken = 0;
            int randomAbilities = 0;
            int evoTurns = 1;
            Texture2D picture = Tools.LoadTexture("Sauria_Deinon2.png");
            Texture2D emission = Tools.LoadTexture("Sauria_Deinon2_emission.png");
            Texture2D PixelPicture = Tools.LoadTexture("Sauria_Deinon2P.png");
            List<CardMetaCategory> metaCategories = new List<CardMetaCategory>() { CardMetaCategory.Rare };
            // QuadStrike and void_BonePicker match the common Deinonychus. void_Dive_Bone is the
            // added sigil.
            List<Ability> abilities = new List<Ability> { Ability.QuadStrike, AllTheSigils.void_BonePicker.ability, AllTheSigils.void_Dive_Bone.ability };
            // Raptor is shared with the common card. SauriaCardsSpec.Deinon belongs only to this
            // variant.
            List<SpecialTriggeredAbility> specialAbilities = new List<SpecialTriggeredAbility> { Raptor.ability, SauriaCardsSpec.Deinon.ability };
            // AquaticTribe is a tribe value taken from the BundleOfTotems plugin, added after the
            // game's Reptile and Bird.
            List<Tribe> tribes = new List<Tribe>() { Tribe.Reptile, Tribe.Bird, BundleOfTotems.Plugin.AquaticTribe };
            List<Trait> traits = null;
            string specialStatIcon = null;
            string evolvedCard = null;
            string fact = null;
            // Every card in the SauriaRareCards namespace uses the PixelPortrait appearance except
            // Ice2.
            List<CardAppearanceBehaviour.Appearance> appearanceBehaviour = new List<CardAppearanceBehaviour.Appearance> { CardAppearanceBehaviour.Appearance.PixelPortrait };

            SigilSetupUtility.SimpleCard(name, displayName, cost, attack, metaCategories, description, health, damageTaken, randomAbilities, abilities, picture, emission, PixelPicture, appearanceBehaviour, tribes, traits, specialStatIcon, evolvedCard, evolvedName, evoTurns, fact, specialAbilities);
        }
    }
}
