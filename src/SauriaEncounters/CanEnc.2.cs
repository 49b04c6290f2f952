/*
 * Builds one encounter from only the Sauria_Simo and Sauria_Maj cards and registers it for the
 * Forest region. AddEncounter collects its settings in locals and hands them, with seven turn
 * groups of card blueprints, to Encounters.BuildBlueprint. It then passes the returned blueprint
 * to EncounterManager.Add and to the region's encounter list. The class holds no state, so every
 * lookup and build happens during the call.
 */
using System;
using System.Collections.Generic;
using DiskCardGame;
using InscryptionAPI.Encounters;
using InscryptionAPI.Regions;

namespace SauriaEncounters
{
    public class CanEnc
    {
        /// <summary>
        /// Must run after Sauria_Simo and Sauria_Maj are loaded, because CardLoader.GetCardByName
        /// is called here while the blueprints are built, not later when the encounter is played.
        /// </summary>
        public static void AddEncounter()
        {

            string encounterName = "Cannibal";

            //Place level --------------------------------------------------------------------------------------------------
            string placeLevel = "Forest";

            //Enemy Type ----------------------------------------------------------------
            var enemyType = new List<Tribe>();
            enemyType.Add(Tribe.Reptile);

            //Less Often -------------------------------------------------------------------
            var minLessOften = new List<Ability> //Lesser Chances Of Appearing
            {
            };

            //Synergy --------------------------------------------------------------------------
            bool considerSynergy = false;

            //Starting Cards -----------------------------------------------------------------
            var startingCards = Encounters.AddRandomCards(
                    "none",
                    "none",
                    "none",
                    "none",
                    "none",
                    "none",
                    "none",
                    "none",
                    "none");

            // Each inner list is the card group for one turn, in order. A card without
            // minDifficulty keeps the CardBlueprint default. A minDifficulty holds a card back
            // until the encounter difficulty reaches that value. difficultyReplace swaps card for
            // replacement once the difficulty reaches difficultyReq.
            var blueprints = new List<List<EncounterBlueprintData.CardBlueprint>>
            {
                new List<EncounterBlueprintData.CardBlueprint>
                {
                    // Turn one grows with difficulty. At 4 only this Simo plays; from 5 the second
                    // Simo joins; from 12 that second one becomes Maj while this first one stays
                    // Simo.
                    new EncounterBlueprintData.CardBlueprint
                    {
                        card = CardLoader.GetCardByName("Sauria_Simo"),
                    },
                    new EncounterBlueprintData.CardBlueprint
                    {
                        card = CardLoader.GetCardByName("Sauria_Simo"),
                        minDifficulty = 5,
                        difficultyReplace = true,
                        difficultyReq = 12,
                        replacement = CardLoader.GetCardByName("Sauria_Maj"),
                    },
                },
                new List<EncounterBlueprintData.CardBlueprint>
                {
                    new EncounterBlueprintData.CardBlueprint
                    {
                        // With no minDifficulty this Simo is present from the start, and it
                        // becomes Maj only at 15, later than the 12 used in turns one and four.
                        card = CardLoader.GetCardByName("Sauria_Simo"),
                        difficultyReplace = true,
                        difficultyReq = 15,
                        replacement = CardLoader.GetCardByName("Sauria_Maj"),
                    },
                },
                new List<EncounterBlueprintData.CardBlueprint>
                {
                    new EncounterBlueprintData.CardBlueprint
                    {
                        card = CardLoader.GetCardByName("Sauria_Maj"),
                    },
                },
                new List<EncounterBlueprintData.CardBlueprint>
                {
                    new EncounterBlueprintData.CardBlueprint
                    {
                        card = CardLoader.GetCardByName("Sauria_Simo"),
                        minDifficulty = 5,
                        difficultyReplace = true,
                        difficultyReq = 12,
                        replacement = CardLoader.GetCardByName("Sauria_Maj"),
                    },
                },
                new List<EncounterBlueprintData.CardBlueprint>
                {
                    new EncounterBlueprintData.CardBlueprint
                    {
                        // Turns five and six differ only in when the extra Maj joins: 5 here, 7 in
                        // the next turn. Below that each turn plays just its Simo, which turns
                        // into Maj at 15.
                        card = CardLoader.GetCardByName("Sauria_Simo"),
                        difficultyReplace = true,
                        difficultyReq = 15,
                        replacement = CardLoader.GetCardByName("Sauria_Maj"),
                    },
                    new EncounterBlueprintData.CardBlueprint
                    {
                        card = CardLoader.GetCardByName("Sauria_Maj"),
                        minDifficulty = 5,
                    },
                },
                new List<EncounterBlueprintData.CardBlueprint>
                {
                    new EncounterBlueprintData.CardBlueprint
                    {
                        // At difficulty 6 this turn is one Simo; at 7 a Maj is added; at 15 both
                        // are Maj.
                        card = CardLoader.GetCardByName("Sauria_Simo"),
                        difficultyReplace = true,
                        difficultyReq = 15,
                        replacement = CardLoader.GetCardByName("Sauria_Maj"),
                    },
                    new EncounterBlueprintData.CardBlueprint
                    {
                        card = CardLoader.GetCardByName("Sauria_Maj"),
                        minDifficulty = 7,
                    },
                },
                new List<EncounterBlueprintData.CardBlueprint>
                {
                    new EncounterBlueprintData.CardBlueprint
                    {
                        // The three Maj cards join one by one: none below difficulty 10, one at 10
                        // or 11, two from 12 to 14, and three from 15.
                        card = CardLoader.GetCardByName("Sauria_Maj"),
                        minDifficulty = 10,
                    },
                    new EncounterBlueprintData.CardBlueprint
                    {
                        card = CardLoader.GetCardByName("Sauria_Maj"),
                        minDifficulty = 12,
                    },
                    new EncounterBlueprintData.CardBlueprint
                    {
                        card = CardLoader.GetCardByName("Sauria_Maj"),
                        minDifficulty = 15,
                    },
                }
            };

            // The literals 10 and 30 are passed as given. The empty ability list is still passed
            // as a list, not as null.
            EncounterBlueprintData bp = Encounters.BuildBlueprint(encounterName, enemyType, minLessOften, considerSynergy, 10,
                30, startingCards, blueprints);

            EncounterManager.Add(bp);
            // placeLevel is read only here, to look up the region by name; only that one region
            // receives the encounter.
            RegionExtensions.AddEncounters(Encounters.GetRegionData(placeLevel), bp);
        }
    }
}
