/*
 * Registers "Bone Wars", a 0/2 Terrain card that costs 8 gems and has three sigils plus the
 * BoneWars special triggered ability. SimpleCardPrep builds the CardInfo,
 * CardExtensions.SetOnePerDeck marks it one-per-deck, and the result goes to ACard, all in one
 * nested expression. The innermost call runs first, so the card is built, then flagged, then
 * registered.
 */
using AllTheSigils;
using DiskCardGame;
using System.Collections.Generic;
using UnityEngine;
using SauriaCardsMain;
using SauriaSigils;
using NevernamedsSigils;
using InscryptionAPI.Card;
using SauriaCardsSpec;

namespace SauriaRareCards
{
    static class TheBoneWars
    {
        public static void Init()
        {
            //Global Card Details
            string cardID = "BoneWars";
            string givenName = "Bone Wars";
            string evolveName = null;
            int cost = 0;
            int attack = 0;
            int health = 2;
            string description = "They fought to protect their pride, sparing no expense. In the end, what were they left with?";

            //Sacrificial Properties (Blood Cost / Gem Cost / Bone Cost / Energy Cost)
            int bloodCost = 0;
            // Gems are the only cost at 8, with blood and bones at 0.
            int gemCost = 8;
            int deathShardCost = 0;
            int energyCost = 0;

            //Evolution Properties
            int evoTurns = 1;
            string evolveID = "?";

            //Artwork Paths
            Texture2D tex = Tools.LoadTexture("Sauria_Bone.png");
            Texture2D emEnabled = Tools.LoadTexture("Sauria_Bone_emission.png");
            Texture2D pix = Tools.LoadTexture("Sauria_BoneP.png");

            List<CardMetaCategory> metaCategory = new List<CardMetaCategory>
            {
                CardMetaCategory.GBCPack
            };

            List<Ability> bonusAbilities = new List<Ability>
            {
                BoneBlast.ability,
                Osteoklepty.ability,
                FossilRecord.ability
            };

            List<SpecialTriggeredAbility> specialAddIn = new List<SpecialTriggeredAbility>
            {
                BoneWars.ability
            };

            List<Tribe> tribe = null;
            // Terrain is the only trait set on any card in these files, and tribe stays null.
            List<Trait> trait = new List<Trait> 
            {
                Trait.Terrain
            };

            // bone and evoArtRef both hold "Sauria_Bone", the same prefix the texture files use.
            string bone = "Sauria_Bone";
            string evoPixelRef = null;
            string evoArtRef = "Sauria_Bone";

            List<CardAppearanceBehaviour.Appearance> altPortrait = new List<CardAppearanceBehaviour.Appearance>
            {
                CardAppearanceBehaviour.Appearance.WhiteNipple,
            };

            // SetOnePerDeck is called in its static form with true, and the CardInfo it returns is
            // what ACard receives. Splitting this into separate steps would need the same order:
            // prep, flag, register.
            SauriaSigils.SigilSetupUtility.ACard(CardExtensions.SetOnePerDeck(SauriaSigils.SigilSetupUtility.SimpleCardPrep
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
            ), true));
        }
    }
}
