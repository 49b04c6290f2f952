/*
 * Builds one encounter for the Forest region. Its turns draw on Sauria_BrachioB, Sauria_Nige,
 * Sauria_Bra, Sauria_Apa, Sauria_Diplod, Sauria_Shuno and Sauria_Argen, while Sauria_Pach,
 * Sauria_Brachio and Sauria_Titano appear only as replacements. AddEncounter collects its settings
 * into locals and builds nine turn groups, one of them empty. It hands them to
 * Encounters.BuildBlueprint and registers the result with EncounterManager and the Forest region.
 */
using System;
using System.Collections.Generic;
using DiskCardGame;
using InscryptionAPI.Encounters;
using InscryptionAPI.Regions;

namespace SauriaEncounters
{
    public class SauropodEnc
    {
        /// <summary>
        /// Every card named below, replacements included, is looked up through CardLoader during
        /// this call, so all must be loaded beforehand.
        /// </summary>
        public static void AddEncounter()
        {

            string encounterName = "Sauropod";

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

            // Replacement thresholds here are difficulty 10 in the first two turns and 15 after
            // that.
            var blueprints = new List<List<EncounterBlueprintData.CardBlueprint>>
            {
                new List<EncounterBlueprintData.CardBlueprint>
                {
                    new EncounterBlueprintData.CardBlueprint
                    {
                        // The two BrachioB cards share a base card but swap to different
                        // replacements. At difficulty 10 this one becomes Diplod, and the second,
                        // present from 5, becomes Pach. At 7 the turn is two BrachioB.
                        card = CardLoader.GetCardByName("Sauria_BrachioB"),
                        difficultyReplace = true,
                        difficultyReq = 10,
                        replacement = CardLoader.GetCardByName("Sauria_Diplod"),
                    },
                    new EncounterBlueprintData.CardBlueprint
                    {
                        card = CardLoader.GetCardByName("Sauria_BrachioB"),
                        minDifficulty = 5,
                        difficultyReplace = true,
                        difficultyReq = 10,
                        replacement = CardLoader.GetCardByName("Sauria_Pach"),
                    },
                },
                new List<EncounterBlueprintData.CardBlueprint>
                {
                    new EncounterBlueprintData.CardBlueprint
                    {
                        // Empty below difficulty 5, BrachioB from 5 to 9, Diplod from 10.
                        card = CardLoader.GetCardByName("Sauria_BrachioB"),
                        minDifficulty = 5,
                        difficultyReplace = true,
                        difficultyReq = 10,
                        replacement = CardLoader.GetCardByName("Sauria_Diplod"),
                    },
                },
                new List<EncounterBlueprintData.CardBlueprint>
                {
                    new EncounterBlueprintData.CardBlueprint
                    {
                        // This BrachioB, unlike those in turn one, waits until 15 to become Pach.
                        // Nige joins it at difficulty 7, and at 15 the turn is Brachio and Pach.
                        card = CardLoader.GetCardByName("Sauria_Nige"),
                        minDifficulty = 7,
                        difficultyReplace = true,
                        difficultyReq = 15,
                        replacement = CardLoader.GetCardByName("Sauria_Brachio"),
                    },
                    new EncounterBlueprintData.CardBlueprint
                    {
                        card = CardLoader.GetCardByName("Sauria_BrachioB"),
                        difficultyReplace = true,
                        difficultyReq = 15,
                        replacement = CardLoader.GetCardByName("Sauria_Pach"),
                    },
                },
                new List<EncounterBlueprintData.CardBlueprint>
                {
                    new EncounterBlueprintData.CardBlueprint
                    {
                        // Two Bra with no replacement: none below 5, one from 5 to 9, two from 10.
                        card = CardLoader.GetCardByName("Sauria_Bra"),
                        minDifficulty = 5,
                    },
                    new EncounterBlueprintData.CardBlueprint
                    {
                        card = CardLoader.GetCardByName("Sauria_Bra"),
                        minDifficulty = 10,
                    },
                },
                new List<EncounterBlueprintData.CardBlueprint>
                {
                },
                new List<EncounterBlueprintData.CardBlueprint>
                {
                    new EncounterBlueprintData.CardBlueprint
                    {
                        // The empty inner list just above is a turn with no cards. Apa here plays
                        // at any difficulty and becomes Argen from 15.
                        card = CardLoader.GetCardByName("Sauria_Apa"),
                        difficultyReplace = true,
                        difficultyReq = 15,
                        replacement = CardLoader.GetCardByName("Sauria_Argen"),
                    },
                },
                new List<EncounterBlueprintData.CardBlueprint>
                {
                    new EncounterBlueprintData.CardBlueprint
                    {
                        // Diplod, used as a replacement in turns one and two, is played directly
                        // here from difficulty 5.
                        card = CardLoader.GetCardByName("Sauria_Diplod"),
                        minDifficulty = 5,
                    },
                },
                new List<EncounterBlueprintData.CardBlueprint>
                {
                    new EncounterBlueprintData.CardBlueprint
                    {
                        // Shuno is held back until difficulty 5 and is never replaced.
                        card = CardLoader.GetCardByName("Sauria_Shuno"),
                        minDifficulty = 5,
                    },
                },
                new List<EncounterBlueprintData.CardBlueprint>
                {
                        new EncounterBlueprintData.CardBlueprint
                    {
                        // Argen joins from difficulty 7 and becomes Titano at 15. At 15, turn
                        // six's Apa has become Argen while this last card is Titano.
                        card = CardLoader.GetCardByName("Sauria_Argen"),
                        minDifficulty = 7,
                        difficultyReplace = true,
                        difficultyReq = 15,
                        replacement = CardLoader.GetCardByName("Sauria_Titano"),
                    },
                },
            };

            // Passes 0 where CanEnc and CarnoEnc, the other Forest encounters shown, pass 10.
            EncounterBlueprintData bp = Encounters.BuildBlueprint(encounterName, enemyType, minLessOften, considerSynergy, 0,
                30, startingCards, blueprints);

            // The bp reference registered here is the same one passed to the Forest region on the
            // next line.
            EncounterManager.Add(bp);
            RegionExtensions.AddEncounters(Encounters.GetRegionData(placeLevel), bp);
        }
    }
}
