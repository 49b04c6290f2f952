/*
 * Registers Deinonychus, a 2/2 Reptile and Bird card with a blood cost of 2. Init collects its
 * fields, builds a CardInfo with SimpleCardPrep, adds two extended properties to it, then hands it
 * to ACard. Raptor is attached as a special triggered ability alongside the DeathShield and
 * void_BonePicker sigils.
 */
using AllTheSigils;
using BepInEx;
using DiskCardGame;
using InscryptionAPI;
using InscryptionAPI.Card;
using SauriaCardsMain;
using SauriaCardsSpec;
using SauriaSigils;
using System.Collections.Generic;
using UnityEngine;

namespace SauriaCards
{
    static class Deinonychus
    {
        public static void Init()
        {
            //Global Card Details
            string cardID = "Deinon";
            string givenName = "Deinonychus";
            string evolveName = null;
            int cost = 2;
            int attack = 2;
            int health = 2;
            string description = "Deinonychus, a vicious hunter known for the enlarged claws adorning its feet. How's that for a 'six-foot turkey'?"; ;

            //Sacrificial Properties (Blood Cost / Gem Cost / Bone Cost / Energy Cost)
            int bloodCost = 2;
            int gemCost = 0;
            int deathShardCost = 0;
            int energyCost = 0;

            //Evolution Properties
            int evoTurns = 1;
            string evolveID = "?";

            //Artwork Paths
            Texture2D tex = Tools.LoadTexture("Sauria_Deinon.png");
            Texture2D emEnabled = Tools.LoadTexture("Sauria_Deinon_emission.png");
            Texture2D pix = Tools.LoadTexture("Sauria_DeinonP.png");

            List<CardMetaCategory> metaCategory = new List<CardMetaCategory>
            {
                CardMetaCategory.ChoiceNode,
                CardMetaCategory.TraderOffer
            };

            // DeathShield is a base-game value from the Ability enum, while void_BonePicker comes
            // from an added sigil class through its static ability field.
            List<Ability> bonusAbilities = new List<Ability>
            {
                Ability.DeathShield,
                void_BonePicker.ability
            };

            // Raptor goes into the special triggered list rather than bonusAbilities, because it
            // is a SpecialTriggeredAbility value.
            List<SpecialTriggeredAbility> specialAddIn = new List<SpecialTriggeredAbility>
            {
                Raptor.ability
            };

            List<Tribe> tribe = new List<Tribe>
            {
                Tribe.Reptile,
                Tribe.Bird
            };
            List<Trait> trait = null;

            string bone = null;
            // Points the evolution pixel art at "Sauria_Utah", while evolveName stays null.
            string evoPixelRef = "Sauria_Utah";
            string evoArtRef = null;

            List<CardAppearanceBehaviour.Appearance> altPortrait = null;

            CardInfo heart = SauriaSigils.SigilSetupUtility.SimpleCardPrep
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

            // The pool flag is given as the string value "true".
            heart.SetExtendedProperty("Sauria_TheropodPool", "true");
            // This flag is passed as the boolean true rather than as a string. Both properties are
            // set before ACard.
            heart.SetExtendedProperty("SauriaSpecialMerge", true);

            SigilSetupUtility.ACard(heart);
        }
    }
}
