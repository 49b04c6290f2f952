/*
 * Registers Deinocheirus, a 2/6 card in both the Reptile and Bird tribes that is paid for with
 * gems rather than blood. Init builds every field as a local and gets a CardInfo back from
 * SimpleCardPrep. It marks that CardInfo with the "Sauria_TheropodPool" extended property and then
 * registers it through ACard. Setting the flag between those calls is the reason this file does
 * not use the single SimpleCard call.
 */
using AllTheSigils;
using DiskCardGame;
using InscryptionAPI.Card;
using NevernamedsSigils;
using SauriaCardsMain;
using SauriaSigils;
using System.Collections.Generic;
using UnityEngine;

namespace SauriaCards
{
    static class Deinocheirus
    {
        public static void Init()
        {
            //Global Card Details
            string cardID = "Deino";
            string givenName = "Deinocheirus";
            string evolveName = null;
            int cost = 2;
            int attack = 2;
            int health = 6;
            string description = "Once thought to be a terrible beast, Deinocheirus turned out to be far more bizarre than anyone expected. " +
                "Its strength is not to be underestimated, however."; ;

            //Sacrificial Properties (Blood Cost / Gem Cost / Bone Cost / Energy Cost)
            int bloodCost = 0;
            int gemCost = 10;
            int deathShardCost = 0;
            int energyCost = 0;

            //Evolution Properties
            int evoTurns = 1;
            string evolveID = "?";

            //Artwork Paths
            Texture2D tex = Tools.LoadTexture("Sauria_Deino.png");
            Texture2D emEnabled = Tools.LoadTexture("Sauria_Deino_emission.png");
            Texture2D pix = Tools.LoadTexture("Sauria_DeinoP.png");

            List<CardMetaCategory> metaCategory = new List<CardMetaCategory>
            {
                CardMetaCategory.ChoiceNode,
                CardMetaCategory.TraderOffer
            };

            // Trapjaw and Diver are both attached as ordinary abilities; there is no special
            // triggered ability, so specialAddIn stays null.
            List<Ability> bonusAbilities = new List<Ability>
            {
                Trapjaw.ability,
                Diver.ability
            };

            List<SpecialTriggeredAbility> specialAddIn = null;

            // With two tribes, the card counts as both Reptile and Bird.
            List<Tribe> tribe = new List<Tribe>
            {
                Tribe.Reptile,
                Tribe.Bird
            };
            List<Trait> trait = null;

            string bone = null;
            string evoPixelRef = null;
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

            // This is the same pool key that Deinonychus and Dilophosaurus use. It is written
            // before ACard so the registered card already has it.
            heart.SetExtendedProperty("Sauria_TheropodPool", "true");

            SigilSetupUtility.ACard(heart);
        }
    }
}
