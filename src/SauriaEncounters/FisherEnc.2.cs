/*
 * Builds one encounter for the Wetlands region. Its turns move from Sauria_Hes and Sauria_Ich
 * through Sauria_Catt to Sauria_Deino at the end. AddEncounter gathers a one-entry tribe list,
 * three abilities, the synergy flag and the starting cards into locals, and builds eight turn
 * groups of card blueprints. It sends them through Encounters.BuildBlueprint and registers the
 * result with EncounterManager and the Wetlands region.
 */
using System;
using System.Collections.Generic;
using DiskCardGame;
using InscryptionAPI.Encounters;
using InscryptionAPI.Regions;

namespace SauriaEncounters
{
    public class FisherEnc
    {
        /// <summary>
        /// Reads NevernamedsSigils.TrainedSwimmer.ability and NevernamedsSigils.Diver.ability, so
        /// the assembly holding those types must be loadable when this method runs. The Sauria
        /// cards must also be loaded for GetCardByName.
        /// </summary>
        public static void AddEncounter()
        {

            string encounterName = "Fisher";

            //Place level --------------------------------------------------------------------------------------------------
            string placeLevel = "Wetlands";

            //Enemy Type ----------------------------------------------------------------
            var enemyType = new List<Tribe>();
            // Unlike the reptile encounters in this namespace, the tribe here is Bird.
            enemyType.Add(Tribe.Bird);

            //Less Often -------------------------------------------------------------------
            var minLessOften = new List<Ability> //Lesser Chances Of Appearing
            {
                Ability.Submerge,
                NevernamedsSigils.TrainedSwimmer.ability,
                NevernamedsSigils.Diver.ability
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

            // There are eight turn groups. difficultyReq is 15 wherever a replacement is set, so
            // difficulty 15 is the single point at which this encounter changes cards.
            var blueprints = new List<List<EncounterBlueprintData.CardBlueprint>>
            {
                new List<EncounterBlueprintData.CardBlueprint>
                {
                    // Hes plays from the start and is replaced by Austro from difficulty 15.
                    new EncounterBlueprintData.CardBlueprint
                    {
                        card = CardLoader.GetCardByName("Sauria_Hes"),
                        difficultyReplace = true,
                        difficultyReq = 15,
                        replacement = CardLoader.GetCardByName("Sauria_Austro"),
                    },
                },
                new List<EncounterBlueprintData.CardBlueprint>
                {
                                        new EncounterBlueprintData.CardBlueprint
                    {
                        // Turn two plays Hes alone below difficulty 7 and adds Ich at 7; at 15
                        // both become Austro.
                        card = CardLoader.GetCardByName("Sauria_Ich"),
                        minDifficulty = 7,
                        difficultyReplace = true,
                        difficultyReq = 15,
                        replacement = CardLoader.GetCardByName("Sauria_Austro"),
                    },
                    new EncounterBlueprintData.CardBlueprint
                    {
                        card = CardLoader.GetCardByName("Sauria_Hes"),
                        difficultyReplace = true,
                        difficultyReq = 15,
                        replacement = CardLoader.GetCardByName("Sauria_Austro"),
                    },
                },
                new List<EncounterBlueprintData.CardBlueprint>
                {
                    new EncounterBlueprintData.CardBlueprint
                    {
                        // The first Ich is unconditional and the second waits for difficulty 7; at
                        // 15 both swap to Austro.
                        card = CardLoader.GetCardByName("Sauria_Ich"),
                        difficultyReplace = true,
                        difficultyReq = 15,
                        replacement = CardLoader.GetCardByName("Sauria_Austro"),
                    },
                                        new EncounterBlueprintData.CardBlueprint
                    {
                        card = CardLoader.GetCardByName("Sauria_Ich"),
                        minDifficulty = 7,
                        difficultyReplace = true,
                        difficultyReq = 15,
                        replacement = CardLoader.GetCardByName("Sauria_Austro"),
                    },
                },
                new List<EncounterBlueprintData.CardBlueprint>
                {
                    new EncounterBlueprintData.CardBlueprint
                    {
                        // At difficulty 6 this turn is just Catt; from 7 Austro joins; at 15 they
                        // become Deino and Mawsonia.
                        card = CardLoader.GetCardByName("Sauria_Austro"),
                        minDifficulty = 7,
                        difficultyReplace = true,
                        difficultyReq = 15,
                        replacement = CardLoader.GetCardByName("Sauria_Deino"),
                    },
                                        new EncounterBlueprintData.CardBlueprint
                    {
                        card = CardLoader.GetCardByName("Sauria_Catt"),
                        difficultyReplace = true,
                        difficultyReq = 15,
                        replacement = CardLoader.GetCardByName("Sauria_Mawsonia"),
                    },
                },
                new List<EncounterBlueprintData.CardBlueprint>
                {
                    new EncounterBlueprintData.CardBlueprint
                    {
                        // Turns five and six repeat the same single Catt, so Catt plays on two
                        // turns in a row, each becoming Mawsonia at 15.
                        card = CardLoader.GetCardByName("Sauria_Catt"),
                        difficultyReplace = true,
                        difficultyReq = 15,
                        replacement = CardLoader.GetCardByName("Sauria_Mawsonia"),
                    },
                },
                new List<EncounterBlueprintData.CardBlueprint>
                {
                    new EncounterBlueprintData.CardBlueprint
                    {
                        card = CardLoader.GetCardByName("Sauria_Catt"),
                        difficultyReplace = true,
                        difficultyReq = 15,
                        replacement = CardLoader.GetCardByName("Sauria_Mawsonia"),
                    },
                },
                new List<EncounterBlueprintData.CardBlueprint>
                {
                    new EncounterBlueprintData.CardBlueprint
                    {
                        // Both cards here wait: Mawsonia until difficulty 5, Sucho until 10. At 12
                        // the turn is Mawsonia and Sucho; at 15 it is Liop and Spino.
                        card = CardLoader.GetCardByName("Sauria_Mawsonia"),
                        minDifficulty = 5,
                        difficultyReplace = true,
                        difficultyReq = 15,
                        replacement = CardLoader.GetCardByName("Sauria_Liop"),
                    },
                                                            new EncounterBlueprintData.CardBlueprint
                    {
                        card = CardLoader.GetCardByName("Sauria_Sucho"),
                        minDifficulty = 10,
                        difficultyReplace = true,
                        difficultyReq = 15,
                        replacement = CardLoader.GetCardByName("Sauria_Spino"),
                    },
                },
                new List<EncounterBlueprintData.CardBlueprint>
                {
                    new EncounterBlueprintData.CardBlueprint
                    {
                        // The last turn is empty below difficulty 10 and has a single Deino from
                        // 10, the same card Austro becomes at 15 in turn four.
                        card = CardLoader.GetCardByName("Sauria_Deino"),
                        minDifficulty = 10,
                    },
                },
            };

            // Passes 0 where CanEnc and CarnoEnc pass 10; the 30 and the locals above are handed
            // over as in those files.
            EncounterBlueprintData bp = Encounters.BuildBlueprint(encounterName, enemyType, minLessOften, considerSynergy, 0,
                30, startingCards, blueprints);

            // Registers the same bp reference that the next line gives to the Wetlands region.
            EncounterManager.Add(bp);
            // placeLevel, set to Wetlands above, is read only here to pick the region.
            RegionExtensions.AddEncounters(Encounters.GetRegionData(placeLevel), bp);
        }
    }
}
