/*
 * Registers three cards that form one growth line: a 1/1 hatchling, a 2/3 juvenile and a 4/5
 * adult. Init calls Croc1, Croc2 and Croc3 in that order, and each one builds its locals and
 * passes them to SimpleCard without keeping the result. Each stage links to the next through
 * evoPixelRef, which holds "Sauria_" plus the next stage's cardID. Only the hatchling carries a
 * meta category, GBCPack. Costs and stats rise along the line, Submerge gives way to
 * TrainedSwimmer, Diver and void_ThickShell, and only the adult gets the Croc special triggered
 * ability.
 */
using AllTheSigils;
using DiskCardGame;
using System.Collections.Generic;
using NevernamedsSigils;
using SauriaSigils;
using System.Linq;
using UnityEngine;
using SauriaCardsMain;
using SauriaCardsSpec;

namespace SauriaRareCards
{
    static class Deinosuchus
    {
        /// <summary>
        /// Each call registers one card. None of them uses another's return value, and the links
        /// between stages are strings, not object references.
        /// </summary>
        public static void Init()
        {
            Croc1();
            Croc2();
            Croc3();
        }

        /// <summary>
        /// The hatchling stage, id "Croc1": 1/1, blood cost 1, Submerge, and the only stage placed
        /// in GBCPack.
        /// </summary>
        public static void Croc1()
        {
            //Global Card Details
            string cardID = "Croc1";
            string givenName = "Deinosuchus Hatchling";
            string evolveName = null;
            int cost = 1;
            int attack = 1;
            int health = 1;
            string description = "A helpless Deinosuchus hatchling. It has yet to grow into a fearsome apex predator.";

            //Sacrificial Properties (Blood Cost / Gem Cost / Bone Cost / Energy Cost)
            int bloodCost = 1;
            int gemCost = 0;
            int deathShardCost = 0;
            int energyCost = 0;

            //Evolution Properties
            int evoTurns = 2;
            string evolveID = "Croc2";

            //Artwork Paths
            Texture2D tex = Tools.LoadTexture("Sauria_Croc1.png");
            Texture2D emEnabled = Tools.LoadTexture("Sauria_Croc1_emission.png");
            Texture2D pix = Tools.LoadTexture("Sauria_Croc1P.png");

            List<CardMetaCategory> metaCategory = new List<CardMetaCategory>
            {
                CardMetaCategory.GBCPack
            };

            // Submerge is the only sigil at this stage; the juvenile keeps it and adds Diver.
            List<Ability> bonusAbilities = new List<Ability>
            {
                Ability.Submerge
            };

            List<SpecialTriggeredAbility> specialAddIn = null;

            // Reptile is the only tribe at every stage of the line.
            List<Tribe> tribe = new List<Tribe>
            {
                Tribe.Reptile
            };
            List<Trait> trait = null;

            string bone = null;
            // Names the juvenile's pixel art: "Sauria_" followed by "Croc2", the id that Croc2
            // registers.
            string evoPixelRef = "Sauria_Croc2";
            string evoArtRef = null;

            // All three stages pass the same WhiteNipple appearance list.
            List<CardAppearanceBehaviour.Appearance> altPortrait = new List<CardAppearanceBehaviour.Appearance>
            {
                CardAppearanceBehaviour.Appearance.WhiteNipple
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
        /// <summary>
        /// The juvenile stage, id "Croc2": 2/3, blood cost 2, with Submerge plus Diver.
        /// </summary>
        public static void Croc2()
        {
            //Global Card Details
            string cardID = "Croc2";
            string givenName = "Deinosuchus Juvenile";
            string evolveName = null;
            int cost = 2;
            int attack = 2;
            int health = 3;
            string description = "A juvenile Deinosuchus. It is still growing, but it is already a fearsome predator.";

            //Sacrificial Properties (Blood Cost / Gem Cost / Bone Cost / Energy Cost)
            int bloodCost = 2;
            int gemCost = 0;
            int deathShardCost = 0;
            int energyCost = 0;

            //Evolution Properties
            int evoTurns = 2;
            string evolveID = "Croc3";

            //Artwork Paths
            Texture2D tex = Tools.LoadTexture("Sauria_Croc2.png");
            Texture2D emEnabled = Tools.LoadTexture("Sauria_Croc2_emission.png");
            Texture2D pix = Tools.LoadTexture("Sauria_Croc2P.png");

            // Null, so unlike the hatchling this stage gets no meta category of its own.
            List<CardMetaCategory> metaCategory = null;

            List<Ability> bonusAbilities = new List<Ability>
            {
                Ability.Submerge,
                Diver.ability,
            };

            List<SpecialTriggeredAbility> specialAddIn = null;

            List<Tribe> tribe = new List<Tribe>
            {
                Tribe.Reptile
            };
            List<Trait> trait = null;

            string bone = null;
            // Points on to "Sauria_" plus "Croc3", the adult's id.
            string evoPixelRef = "Sauria_Croc3";
            string evoArtRef = null;

            List<CardAppearanceBehaviour.Appearance> altPortrait = new List<CardAppearanceBehaviour.Appearance>
            {
                CardAppearanceBehaviour.Appearance.WhiteNipple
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
        /// <summary>
        /// The adult stage, id "Croc3": 4/5 and blood cost 3, the last card in the line.
        /// </summary>
        public static void Croc3()
        {
            //Global Card Details
            string cardID = "Croc3";
            string givenName = "Deinosuchus";
            string evolveName = null;
            int cost = 4;
            int attack = 4;
            int health = 5;
            string description = "Deinosuchus, a fearsome apex predator. Not even prehistoric giants could escape from its jaws.";

            //Sacrificial Properties (Blood Cost / Gem Cost / Bone Cost / Energy Cost)
            int bloodCost = 3;
            int gemCost = 0;
            int deathShardCost = 0;
            int energyCost = 0;

            //Evolution Properties
            int evoTurns = 1;
            string evolveID = null;

            //Artwork Paths
            Texture2D tex = Tools.LoadTexture("Sauria_Croc3.png");
            Texture2D emEnabled = Tools.LoadTexture("Sauria_Croc3_emission.png");
            Texture2D pix = Tools.LoadTexture("Sauria_Croc3P.png");

            // Null, as for the juvenile, since only Croc1 has GBCPack.
            List<CardMetaCategory> metaCategory = null;

            // Submerge is dropped here, and TrainedSwimmer, Diver and void_ThickShell take its
            // place.
            List<Ability> bonusAbilities = new List<Ability>
            {
                TrainedSwimmer.ability,
                Diver.ability,
                void_ThickShell.ability,
            };

            // Croc is the only special triggered ability in the line, and only the adult gets it.
            List<SpecialTriggeredAbility> specialAddIn = new List<SpecialTriggeredAbility>
            {
                Croc.ability
            };

            List<Tribe> tribe = new List<Tribe>
            {
                Tribe.Reptile
            };
            List<Trait> trait = null;

            string bone = null;
            // Null because there is no further stage to point at.
            string evoPixelRef = null;
            string evoArtRef = null;

            List<CardAppearanceBehaviour.Appearance> altPortrait = new List<CardAppearanceBehaviour.Appearance>
            {
                CardAppearanceBehaviour.Appearance.WhiteNipple
            };

            // This is the same positional call as the other stages; the adult's nulls for
            // evoPixelRef and evoArtRef sit in their slots only because of the argument order.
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
