/*
 * Registers Cryolophosaurus, a 2/2 Reptile with a blood cost of 2, the Blizzard sigil and the
 * GBCPack meta category. Init builds a CardInfo with SimpleCardPrep and sets the
 * "SauriaBlizzardOverride" extended property on it. Only then does it register the card through
 * ACard. The property's value names the ice card set up in Ice2.Init, which ties these two files
 * together.
 */
using AllTheSigils;
using DiskCardGame;
using InscryptionAPI.Card;
using SauriaSigils;
using NevernamedsSigils;
using SauriaCardsMain;
using System.Collections.Generic;
using UnityEngine;

namespace SauriaRareCards
{
    static class Cryolophosaurus
    {
        public static void Init()
        {
            //Global Card Details
            string cardID = "Cryo";
            string givenName = "Cryolophosaurus";
            string evolveName = null;
            int cost = 2;
            int attack = 2;
            int health = 2;
            string description = "This crested beast brings the unforgiving cold of winter with it. When it enters battle, you may find some poor creatures trapped in ice as a result.";

            //Sacrificial Properties (Blood Cost / Gem Cost / Bone Cost / Energy Cost)
            int bloodCost = 2;
            int gemCost = 0;
            int deathShardCost = 0;
            int energyCost = 0;

            //Evolution Properties
            int evoTurns = 1;
            string evolveID = "?";

            //Artwork Paths
            Texture2D tex = Tools.LoadTexture("Sauria_Cryo.png");
            Texture2D emEnabled = Tools.LoadTexture("Sauria_Cryo_emission.png");
            Texture2D pix = Tools.LoadTexture("Sauria_CryoP.png");

            // GBCPack is the only meta category here, so this card does not get the ChoiceNode and
            // TraderOffer entries that the SauriaCards files give their cards.
            List<CardMetaCategory> metaCategory = new List<CardMetaCategory>
            {
                CardMetaCategory.GBCPack
            };

            List<Ability> bonusAbilities = new List<Ability>
            {
                Blizzard.ability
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

            // WhiteNipple is passed as an alternate appearance, and every other SauriaRareCards
            // card uses the same entry except Ice2.
            List<CardAppearanceBehaviour.Appearance> altPortrait = new List<CardAppearanceBehaviour.Appearance>
            {
                CardAppearanceBehaviour.Appearance.WhiteNipple
            };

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

            // The value is "Sauria_" followed by "Ice2", the id used in Ice2.Init. It is set
            // before ACard so the registered card carries it.
            heart.SetExtendedProperty("SauriaBlizzardOverride", "Sauria_Ice2");

            SigilSetupUtility.ACard(heart);
            
        }
    }
}
