/*
 * Builds one encounter for the Alpine region around Sauria_Pach. Sauria_Psi appears in the early
 * turns, and Sauria_Chasmo replaces Pach from difficulty 15 in the later ones. AddEncounter fills
 * locals with a reptile tribe, one ability from SauriaSigils, the synergy flag and the starting
 * cards. It builds nine turn groups, one of them empty, passes them to Encounters.BuildBlueprint
 * and registers the result with EncounterManager and the Alpine region.
 */
using System;
using System.Collections.Generic;
using DiskCardGame;
using InscryptionAPI.Encounters;
using InscryptionAPI.Regions;

namespace SauriaEncounters
{
    public class PachEnc
    {
        /// <summary>
        /// Reads SauriaSigils.Avenging.ability, so that type must be loadable when this runs, and
        /// the Pach, Psi and Chasmo cards must already be loaded for the lookups below.
        /// </summary>
        public static void AddEncounter()
        {

            string encounterName = "Pachy";

            //Place level --------------------------------------------------------------------------------------------------
            string placeLevel = "Alpine";

            //Enemy Type ----------------------------------------------------------------
            var enemyType = new List<Tribe>();
            enemyType.Add(Tribe.Reptile);

            //Less Often -------------------------------------------------------------------
            var minLessOften = new List<Ability> //Lesser Chances Of Appearing
            {
                SauriaSigils.Avenging.ability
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

            // Each inner list is one turn. minDifficulty delays a card until that difficulty.
            // difficultyReplace together with difficultyReq swaps in the replacement once that
            // difficulty is reached.
            var blueprints = new List<List<EncounterBlueprintData.CardBlueprint>>
            {
                new List<EncounterBlueprintData.CardBlueprint>
                {
                    new EncounterBlueprintData.CardBlueprint
                    {
                        // Turn one is a single Pach with no conditions, so it plays the same at
                        // any difficulty.
                        card = CardLoader.GetCardByName("Sauria_Pach"),
                    },
                },
                new List<EncounterBlueprintData.CardBlueprint>
                {
                    new EncounterBlueprintData.CardBlueprint
                    {
                        // Empty below difficulty 5, one Psi from 5, and a second Psi from 10. At
                        // 15 the first becomes Pach while the second stays Psi, since only the
                        // first is set to be replaced.
                        card = CardLoader.GetCardByName("Sauria_Psi"),
                        minDifficulty = 5,
                        difficultyReplace = true,
                        difficultyReq = 15,
                        replacement = CardLoader.GetCardByName("Sauria_Pach"),
                    },
                                        new EncounterBlueprintData.CardBlueprint
                    {
                        card = CardLoader.GetCardByName("Sauria_Psi"),
                        minDifficulty = 10,
                    },
                },
                new List<EncounterBlueprintData.CardBlueprint>
                {
                    new EncounterBlueprintData.CardBlueprint
                    {
                        // Psi from the start, swapped for Pach at 15.
                        card = CardLoader.GetCardByName("Sauria_Psi"),
                        difficultyReplace = true,
                        difficultyReq = 15,
                        replacement = CardLoader.GetCardByName("Sauria_Pach"),
                    },
                },
                new List<EncounterBlueprintData.CardBlueprint>
                {
                    new EncounterBlueprintData.CardBlueprint
                    {
                        // Turns four and five differ only in when a second Pach joins: 10 here, 7
                        // in the next turn. At 15 the Psi also becomes Pach, giving two Pach.
                        card = CardLoader.GetCardByName("Sauria_Psi"),
                        difficultyReplace = true,
                        difficultyReq = 15,
                        replacement = CardLoader.GetCardByName("Sauria_Pach"),
                    },
                    new EncounterBlueprintData.CardBlueprint
                    {
                        card = CardLoader.GetCardByName("Sauria_Pach"),
                                                minDifficulty = 10,
                    },
                },
                new List<EncounterBlueprintData.CardBlueprint>
                {
                    new EncounterBlueprintData.CardBlueprint
                    {
                        // At difficulty 7 this turn is Psi and Pach; at 15 it is two Pach.
                        card = CardLoader.GetCardByName("Sauria_Psi"),
                        difficultyReplace = true,
                        difficultyReq = 15,
                        replacement = CardLoader.GetCardByName("Sauria_Pach"),
                    },
                                        new EncounterBlueprintData.CardBlueprint
                    {
                        card = CardLoader.GetCardByName("Sauria_Pach"),
                                                minDifficulty = 7,
                    },
                },
                new List<EncounterBlueprintData.CardBlueprint>
                {
                        new EncounterBlueprintData.CardBlueprint
                    {
                        // From here on Pach itself is the card that gets replaced, turning into
                        // Chasmo at 15.
                        card = CardLoader.GetCardByName("Sauria_Pach"),
                        difficultyReplace = true,
                        difficultyReq = 15,
                        replacement = CardLoader.GetCardByName("Sauria_Chasmo"),
                    },
                },
                new List<EncounterBlueprintData.CardBlueprint>
                {
                    new EncounterBlueprintData.CardBlueprint
                    {
                        // Held back until difficulty 7, so turn seven is empty below that; from 15
                        // it is Chasmo.
                        card = CardLoader.GetCardByName("Sauria_Pach"),
                        minDifficulty = 7,
                        difficultyReplace = true,
                        difficultyReq = 15,
                        replacement = CardLoader.GetCardByName("Sauria_Chasmo"),
                    },
                },
                new List<EncounterBlueprintData.CardBlueprint>
                {
                },
                new List<EncounterBlueprintData.CardBlueprint>
                {
                    new EncounterBlueprintData.CardBlueprint
                    {
                        // The empty inner list just above is a turn with no cards at any
                        // difficulty. Here the three Pach join at 5, 7 and 10, and all three
                        // become Chasmo at 15: at 8 the turn is two Pach, and at 15 it is three
                        // Chasmo.
                        card = CardLoader.GetCardByName("Sauria_Pach"),
                        minDifficulty = 5,
                        difficultyReplace = true,
                        difficultyReq = 15,
                        replacement = CardLoader.GetCardByName("Sauria_Chasmo"),
                    },
                    new EncounterBlueprintData.CardBlueprint
                    {
                        card = CardLoader.GetCardByName("Sauria_Pach"),
                        minDifficulty = 7,
                        difficultyReplace = true,
                        difficultyReq = 15,
                        replacement = CardLoader.GetCardByName("Sauria_Chasmo"),
                    },
                    new EncounterBlueprintData.CardBlueprint
                    {
                        card = CardLoader.GetCardByName("Sauria_Pach"),
                        minDifficulty = 10,
                        difficultyReplace = true,
                        difficultyReq = 15,
                        replacement = CardLoader.GetCardByName("Sauria_Chasmo"),
                    },
                },
            };

            // Passes 0 where CanEnc and CarnoEnc pass 10; the 30 and the locals are handed over
            // unchanged.
            EncounterBlueprintData bp = Encounters.BuildBlueprint(encounterName, enemyType, minLessOften, considerSynergy, 0,
                30, startingCards, blueprints);

            // Registers the blueprint before the region lookup on the next line runs.
            EncounterManager.Add(bp);
            // Only the Alpine region, named by placeLevel, receives this encounter.
            RegionExtensions.AddEncounters(Encounters.GetRegionData(placeLevel), bp);
        }
    }
}
