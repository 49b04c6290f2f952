/*
 * Registers the first form of Dilophosaurus, a 1/1 Reptile with a blood cost of 1 that carries
 * DrawVenomBones and Paralytic. Init passes its locals to SimpleCardPrep, marks the returned
 * CardInfo as part of the theropod pool, and registers it with ACard. The evoPixelRef
 * "Sauria_DiloA" links it to the 2/2 form that DilophosaurusA.Init sets up under the cardID
 * "DiloA".
 */
using AllTheSigils;
using DiskCardGame;
using System.Collections.Generic;
using UnityEngine;
using InscryptionAPI.Card;
using SauriaCardsMain;
using NevernamedsSigils;
using SauriaSigils;
using SauriaCardsSpec;

namespace SauriaCards
{
    static class Dilophosaurus
    {
        public static void Init()
        {
            //Global Card Details
            string cardID = "Dilo";
            string givenName = "Dilophosaurus";
            string evolveName = null;
            int cost = 1;
            int attack = 1;
            int health = 1;
            string description = "This little critter cripples prey by spitting its uncharacteristic venom.";

            //Sacrificial Properties (Blood Cost / Gem Cost / Bone Cost / Energy Cost)
            int bloodCost = 1;
            int gemCost = 0;
            int deathShardCost = 0;
            int energyCost = 0;

            //Evolution Properties
            int evoTurns = 1;
            string evolveID = "DiloA";

            //Artwork Paths
            Texture2D tex = Tools.LoadTexture("Sauria_Dilo.png");
            Texture2D emEnabled = Tools.LoadTexture("Sauria_Dilo_emission.png");
            Texture2D pix = Tools.LoadTexture("Sauria_DiloP.png");

            List<CardMetaCategory> metaCategory = new List<CardMetaCategory>
            {
                CardMetaCategory.ChoiceNode,
                CardMetaCategory.TraderOffer
            };

            // DrawVenomBones is a base Ability value, while Paralytic is a static ability field
            // from an added sigil class.
            List<Ability> bonusAbilities = new List<Ability>
            {
                Ability.DrawVenomBones,
                Paralytic.ability,
            };

            List<SpecialTriggeredAbility> specialAddIn = null;

            List<Tribe> tribe = new List<Tribe>
            {
                Tribe.Reptile
            };
            List<Trait> trait = null;

            string bone = null;
            // The string is "Sauria_" plus "DiloA", the cardID registered in DilophosaurusA; keep
            // the two in step if either one is renamed.
            string evoPixelRef = "Sauria_DiloA";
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

            // Set before ACard, so the registered card already carries the flag.
            heart.SetExtendedProperty("Sauria_TheropodPool", "true");

            SigilSetupUtility.ACard(heart);
        }
    }
}
