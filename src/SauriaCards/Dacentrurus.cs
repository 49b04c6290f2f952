/*
 * Registers Dacentrurus, a 2/3 Reptile card with a blood cost of 2 and the Protective and Wounding
 * sigils. Init fills locals with its name, stats, textures and tribe, then passes them all at once
 * to SimpleCard. No CardInfo is kept here, because nothing is set on the card after it is built,
 * so the single-call SimpleCard path is enough.
 */
using AllTheSigils;
using DiskCardGame;
using System.Collections.Generic;
using UnityEngine;
using SauriaCardsMain;
using SauriaSigils;
using NevernamedsSigils;

namespace SauriaCards
{
    static class Dacentrurus
    {
        public static void Init()
        {
            //Global Card Details
            string cardID = "Dac";
            string givenName = "Dacentrurus";
            string evolveName = null;
            int cost = 2;
            int attack = 2;
            int health = 3;
            string description = "Dacentrurus, a beast with an oddly elongated neck that fiercely protects its allies.";

            //Sacrificial Properties (Blood Cost / Gem Cost / Bone Cost / Energy Cost)
            int bloodCost = 2;
            int gemCost = 0;
            int deathShardCost = 0;
            int energyCost = 0;

            //Evolution Properties
            int evoTurns = 1;
            string evolveID = "?";

            //Artwork Paths
            Texture2D tex = Tools.LoadTexture("Sauria_Dac.png");
            Texture2D emEnabled = Tools.LoadTexture("Sauria_Dac_emission.png");
            Texture2D pix = Tools.LoadTexture("Sauria_DacP.png");

            List<CardMetaCategory> metaCategory = new List<CardMetaCategory>
            {
                CardMetaCategory.ChoiceNode,
                CardMetaCategory.TraderOffer
            };

            List<Ability> bonusAbilities = new List<Ability>
            {
                Protective.ability,
                Wounding.ability
            };

            // Null rather than a list, because this card has no special triggered abilities to
            // pass.
            List<SpecialTriggeredAbility> specialAddIn = null;

            List<Tribe> tribe = new List<Tribe>
            {
                Tribe.Reptile
            };
            List<Trait> trait = null;

            string bone = null;
            string evoPixelRef = null;
            string evoArtRef = null;

            List<CardAppearanceBehaviour.Appearance> altPortrait = null;

            // This is a positional call: the nulls for altPortrait, trait, bone, evoPixelRef,
            // evolveName and evoArtRef each land in the right slot only because the argument order
            // matches the parameter list.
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
