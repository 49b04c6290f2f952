/*
 * Registers "Block of Ice", a 0/3 card with no cost, no tribe, no meta category and the DeepFreeze
 * sigil, by passing its locals to SimpleCard. Its id "Ice2" is the suffix of the "Sauria_Ice2"
 * value that Cryolophosaurus stores in its SauriaBlizzardOverride property. The card's evolution
 * fields point at "Sauria_Stok" and give an evolved name.
 */
using AllTheSigils;
using DiskCardGame;
using NevernamedsSigils;
using SauriaCardsMain;
using SauriaSigils;
using System.Collections.Generic;
using UnityEngine;

namespace SauriaRareCards
{
    static class Ice2
    {
        public static void Init()
        {
            //Global Card Details
            string cardID = "Ice2";
            string givenName = "Block of Ice";
            // Unlike every other card in these files, evolveName is not null here, and it reaches
            // SimpleCard in the evolveName slot.
            string evolveName = "Bigger Block of Ice";
            int cost = 0;
            int attack = 0;
            int health = 3;
            string description = "A block of ice containing a frozen creature.";

            //Sacrificial Properties (Blood Cost / Gem Cost / Bone Cost / Energy Cost)
            int bloodCost = 0;
            int gemCost = 0;
            int deathShardCost = 0;
            int energyCost = 0;

            //Evolution Properties
            int evoTurns = 1;
            string evolveID = "Sauria_Stok";

            //Artwork Paths
            Texture2D tex = Tools.LoadTexture("Sauria_Ice2.png");
            Texture2D emEnabled = Tools.LoadTexture("Sauria_Ice2_emission.png");
            // No pixel texture is loaded, so null goes into the pix slot.
            Texture2D pix = null;

            // Null, so the card gets no meta category.
            List<CardMetaCategory> metaCategory = null;

            List<Ability> bonusAbilities = new List<Ability>
            {
                DeepFreeze.ability
            };

            List<SpecialTriggeredAbility> specialAddIn = null;

            List<Tribe> tribe = null;
            List<Trait> trait = null;

            string bone = null;
            string evoPixelRef = null;
            // The same "Sauria_Stok" string as evolveID, but here it is passed as the evolution
            // art reference.
            string evoArtRef = "Sauria_Stok";

            // Two appearances, GoldEmission then Default, instead of the WhiteNipple that the
            // other rare cards use.
            List<CardAppearanceBehaviour.Appearance> altPortrait = new List<CardAppearanceBehaviour.Appearance> 
            {
                CardAppearanceBehaviour.Appearance.GoldEmission,
                CardAppearanceBehaviour.Appearance.Default,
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
