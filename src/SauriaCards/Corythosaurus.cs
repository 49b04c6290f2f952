/*
 * Registers one reptile card, Corythosaurus. Init gathers the card's stats, costs, textures,
 * abilities and tribe into locals and hands them in one positional call to SimpleCardPrep. It then
 * tags the returned CardInfo with the "Sauria_HadroPool" extended property, and only after that
 * passes it to ACard. The tag has to be applied between those two calls, which is why this file
 * uses the prep-then-register pair instead of the single SimpleCard call.
 */
using AllTheSigils;
using DiskCardGame;
using InscryptionAPI.Card;
using SauriaSigils;
using SauriaCardsMain;
using System.Collections.Generic;
using UnityEngine;

namespace SauriaCards
{
    static class Corythosaurus
    {
        public static void Init()
        {
            //Global Card Details
            string cardID = "Cor";
            string givenName = "Corythosaurus";
            string evolveName = null;
            int cost = 1;
            int attack = 1;
            int health = 4;
            string description = "Corythosaurus, a cautious beast that does not travel alone. It finds safety in a herd."; ;

            //Sacrificial Properties (Blood Cost / Gem Cost / Bone Cost / Energy Cost)
            int bloodCost = 2;
            int gemCost = 0;
            int deathShardCost = 0;
            int energyCost = 0;

            //Evolution Properties
            int evoTurns = 1;
            string evolveID = "?";

            //Artwork Paths
            Texture2D tex = Tools.LoadTexture("Sauria_Cor.png");
            Texture2D emEnabled = Tools.LoadTexture("Sauria_Cor_emission.png");
            Texture2D pix = Tools.LoadTexture("Sauria_CorP.png");

            List<CardMetaCategory> metaCategory = new List<CardMetaCategory>
            {
                CardMetaCategory.ChoiceNode,
                CardMetaCategory.TraderOffer
            };

            List<Ability> bonusAbilities = new List<Ability>
            {
                void_TribalAlly.ability,
                Bond.ability
            };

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

            // Arguments bind by position, not by the local names, so this order must match
            // SimpleCardPrep's parameter list; evolveName, for instance, sits after evoPixelRef
            // and before evoTurns.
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
            // Marks the card with the pool key using the string value "true". It is set before
            // ACard, so the card that ACard receives already carries it.
            heart.SetExtendedProperty("Sauria_HadroPool", "true");

            SigilSetupUtility.ACard(heart);
        }
    }
}
