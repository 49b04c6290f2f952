/*
 * Builds one Forest encounter from many Sauria cards, from Sauria_Carno and Sauria_Dryo in the
 * first turn to a stack of Sauria_Proto at the end. AddEncounter puts its settings into locals and
 * builds seven turn groups of card blueprints. It passes them to Encounters.BuildBlueprint, then
 * registers the result with EncounterManager and with the Forest region.
 */
using System;
using System.Collections.Generic;
using DiskCardGame;
using InscryptionAPI.Encounters;
using InscryptionAPI.Regions;

namespace SauriaEncounters
{
    public class CarnoEnc
    {
        /// <summary>
        /// Every card named below, replacements included, must already be known to CardLoader when
        /// this runs, since each GetCardByName call happens here.
        /// </summary>
        public static void AddEncounter()
        {

            string encounterName = "Carno";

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

            // Each inner list is one turn. minDifficulty holds a card back until that difficulty.
            // difficultyReplace together with difficultyReq swaps in the replacement once that
            // difficulty is reached.
            var blueprints = new List<List<EncounterBlueprintData.CardBlueprint>>
            {
                new List<EncounterBlueprintData.CardBlueprint>
                {
                    // Turn one scales in three steps. Carno and Dryo play from the start, and Hom
                    // is added at difficulty 5. From 12 both Dryo and Hom become Psi, leaving
                    // Carno and two Psi.
                    new EncounterBlueprintData.CardBlueprint
                    {
                        card = CardLoader.GetCardByName("Sauria_Carno"),
                    },
                    new EncounterBlueprintData.CardBlueprint
                    {
                        card = CardLoader.GetCardByName("Sauria_Dryo"),
                        difficultyReplace = true,
                        difficultyReq = 12,
                        replacement = CardLoader.GetCardByName("Sauria_Psi"),
                    },
                                        new EncounterBlueprintData.CardBlueprint
                    {
                        card = CardLoader.GetCardByName("Sauria_Hom"),
                        minDifficulty = 5,
                        difficultyReplace = true,
                        difficultyReq = 12,
                        replacement = CardLoader.GetCardByName("Sauria_Psi"),
                    },
                },
                new List<EncounterBlueprintData.CardBlueprint>
                {
                    new EncounterBlueprintData.CardBlueprint
                    {
                        // This turn is empty below difficulty 5, plays Min from 5 to 11 and Psi
                        // from 12.
                        card = CardLoader.GetCardByName("Sauria_Min"),
                        minDifficulty = 5,
                        difficultyReplace = true,
                        difficultyReq = 12,
                        replacement = CardLoader.GetCardByName("Sauria_Psi"),
                    },
                },
                new List<EncounterBlueprintData.CardBlueprint>
                {
                    new EncounterBlueprintData.CardBlueprint
                    {
                        // Turns three and four each hold one delayed card: Proto waits until
                        // difficulty 5 and Pach until 7.
                        card = CardLoader.GetCardByName("Sauria_Proto"),
                        minDifficulty = 5,
                    },
                },
                new List<EncounterBlueprintData.CardBlueprint>
                {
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
                        // Only the second Pach is unconditional, so below difficulty 7 this turn
                        // plays one Pach and from 7 it plays two.
                        card = CardLoader.GetCardByName("Sauria_Pach"),
                        minDifficulty = 7,
                    },
                        new EncounterBlueprintData.CardBlueprint
                    {
                        card = CardLoader.GetCardByName("Sauria_Pach"),
                    },
                },
                new List<EncounterBlueprintData.CardBlueprint>
                {
                        new EncounterBlueprintData.CardBlueprint
                    {
                        // Carno stays until difficulty 15 and then becomes Qia. Proto joins at 7,
                        // so at 15 the turn is Qia plus Proto.
                        card = CardLoader.GetCardByName("Sauria_Carno"),
                        difficultyReplace = true,
                        difficultyReq = 15,
                        replacement = CardLoader.GetCardByName("Sauria_Qia"),
                    },
                    new EncounterBlueprintData.CardBlueprint
                    {
                        card = CardLoader.GetCardByName("Sauria_Proto"),
                        minDifficulty = 7,
                    },
                },
                new List<EncounterBlueprintData.CardBlueprint>
                {
                    new EncounterBlueprintData.CardBlueprint
                    {
                        // The three Proto cards stack with difficulty: one below 5, two at 5 and
                        // 6, and three from 7. At 15 the third turns into Toro.
                        card = CardLoader.GetCardByName("Sauria_Proto"),
                    },
                    new EncounterBlueprintData.CardBlueprint
                    {
                        card = CardLoader.GetCardByName("Sauria_Proto"),
                        minDifficulty = 5,
                    },
                    new EncounterBlueprintData.CardBlueprint
                    {
                        card = CardLoader.GetCardByName("Sauria_Proto"),
                        minDifficulty = 7,
                        difficultyReplace = true,
                        difficultyReq = 15,
                        replacement = CardLoader.GetCardByName("Sauria_Toro"),
                    },
                }
            };

            // The literals 10 and 30 are passed as given; FisherEnc, PachEnc and SauropodEnc pass
            // 0 in place of the 10.
            EncounterBlueprintData bp = Encounters.BuildBlueprint(encounterName, enemyType, minLessOften, considerSynergy, 10,
                30, startingCards, blueprints);

            EncounterManager.Add(bp);
            // Adds the encounter only to the region named by placeLevel.
            RegionExtensions.AddEncounters(Encounters.GetRegionData(placeLevel), bp);
        }
    }
}
