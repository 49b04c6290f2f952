/*
 * Registers Daeodon, a card with 2 attack, 3 health, a blood cost of 2 and the single Bonelust
 * sigil, by passing the locals built in Init straight to SimpleCard. Unlike the reptile cards
 * around it, its tribe list holds Tribe.Hooved. No extended property is set, so nothing is done
 * with the card after the call.
 */
using AllTheSigils;
using DiskCardGame;
using System.Collections.Generic;
using UnityEngine;
using SauriaCardsMain;
using NevernamedsSigils;

namespace SauriaCards
{
    static class Daeodon
    {
        public static void Init()
        {
            //Global Card Details
            string cardID = "Dae";
            string givenName = "Daeodon";
            string evolveName = null;
            int cost = 2;
            int attack = 2;
            int health = 3;
            string description = "The terrible Daeodon. It may not be a pig, but it is certainly prepared for war.";

            //Sacrificial Properties (Blood Cost / Gem Cost / Bone Cost / Energy Cost)
            int bloodCost = 2;
            int gemCost = 0;
            int deathShardCost = 0;
            int energyCost = 0;

            //Evolution Properties
            int evoTurns = 1;
            string evolveID = "?";

            //Artwork Paths
            Texture2D tex = Tools.LoadTexture("Sauria_Dae.png");
            Texture2D emEnabled = Tools.LoadTexture("Sauria_Dae_emission.png");
            Texture2D pix = Tools.LoadTexture("Sauria_DaeP.png");

            List<CardMetaCategory> metaCategory = new List<CardMetaCategory>
            {
                CardMetaCategory.ChoiceNode,
                CardMetaCategory.TraderOffer
            };

            List<Ability> bonusAbilities = new List<Ability>
            {
                Bonelust.ability
            };

            List<SpecialTriggeredAbility> specialAddIn = null;

            // Hooved is the only tribe, but it still has to be wrapped in a list because
            // SimpleCard takes a List<Tribe>.
            List<Tribe> tribe = new List<Tribe>
            {
                Tribe.Hooved
            };
            List<Trait> trait = null;

            string bone = null;
            string evoPixelRef = null;
            string evoArtRef = null;

            List<CardAppearanceBehaviour.Appearance> altPortrait = null;

            // Uses the same positional argument order as the other card files, and
            // SpecialStatIcon.None closes it so that no special stat icon is attached.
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
