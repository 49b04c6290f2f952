/*
 * Builds the "Sauropod" Reptile encounter from nine blueprint rows, then passes them to
 * Encounters.BuildEncounter. Sauria_BrachioB entries swap at 10 in rows 0 and 1 but at 15 in row2.
 * Two chains run through separate rows: Apa becomes Argen in row5, and an Argen becomes Titano in
 * row8. Row4 is empty and only holds its position.
 */
using DiskCardGame;
using System.Collections.Generic;
namespace SauriaEncounters
{
    public class SauropodEnc
    {
        //Sauropods:
        public static void AddEncounter()
        {
            string EncounterName = "Sauropod";
            List<Tribe> EncounterTribes = new List<Tribe>()
            {
                Tribe.Reptile
            };
            // Empty ability list, created without an initializer.
            List<Ability> EncounterAbilities = new List<Ability>();
            bool IsBoss = false;
            List<CardInfo> EncounterRandomReplacementCards = Encounters.AddRandomCards("none", "none", "none", "none", "none", "none", "none", "none", "none");
            List<List<EncounterBlueprintData.CardBlueprint>> EncounterBlueprint = new List<List<EncounterBlueprintData.CardBlueprint>>();

            List<EncounterBlueprintData.CardBlueprint> row0 = new List<EncounterBlueprintData.CardBlueprint>()
            {
                new EncounterBlueprintData.CardBlueprint()
                {
                    // Two BrachioB entries with different replacements at the same threshold of
                    // 10. From 10 this row shows one Diplod, plus a Pach if difficulty is also at
                    // least 5, which it always is at that point.
                    card = CardLoader.GetCardByName("Sauria_BrachioB"),

                    difficultyReplace = true,
                    difficultyReq = 10,
                    replacement = CardLoader.GetCardByName("Sauria_Diplod")
                },
                new EncounterBlueprintData.CardBlueprint()
                {
                    card = CardLoader.GetCardByName("Sauria_BrachioB"),
                    minDifficulty = 5,
                
                    difficultyReplace = true,
                    difficultyReq = 10,
                    replacement = CardLoader.GetCardByName("Sauria_Pach")
                }
            };
            List<EncounterBlueprintData.CardBlueprint> row1 = new List<EncounterBlueprintData.CardBlueprint>()
            {
                new EncounterBlueprintData.CardBlueprint()
                {
                    // A single BrachioB gated at 5 that becomes Diplod at 10, like row0's first
                    // entry.
                    card = CardLoader.GetCardByName("Sauria_BrachioB"),
                    minDifficulty = 5,

                    difficultyReplace = true,
                    difficultyReq = 10,
                    replacement = CardLoader.GetCardByName("Sauria_Diplod")
                }
            };
            List<EncounterBlueprintData.CardBlueprint> row2 = new List<EncounterBlueprintData.CardBlueprint>()
            {
                new EncounterBlueprintData.CardBlueprint()
                {
                    // Nige joins at 7 and becomes Sauria_Brachio at 15. The ungated BrachioB
                    // beside it swaps to Pach only at 15, not at 10 as in row0, so at difficulty
                    // 12 this row shows a Nige and a BrachioB.
                    card = CardLoader.GetCardByName("Sauria_Nige"),
                    minDifficulty = 7,

                    difficultyReplace = true,
                    difficultyReq = 15,
                    replacement = CardLoader.GetCardByName("Sauria_Brachio")

                },
                new EncounterBlueprintData.CardBlueprint()
                {
                    card = CardLoader.GetCardByName("Sauria_BrachioB"),

                    difficultyReplace = true,
                    difficultyReq = 15,
                    replacement = CardLoader.GetCardByName("Sauria_Pach")

                }
            };
            List<EncounterBlueprintData.CardBlueprint> row3 = new List<EncounterBlueprintData.CardBlueprint>()
            {
                new EncounterBlueprintData.CardBlueprint()
                {
                    // Two Bra entries gated at 5 and 10, with no replacement, so the row holds one
                    // Bra from 5 and two from 10.
                    card = CardLoader.GetCardByName("Sauria_Bra"),
                    minDifficulty = 5

                },
                new EncounterBlueprintData.CardBlueprint()
                {
                    card = CardLoader.GetCardByName("Sauria_Bra"),
                    minDifficulty = 10

                }
            };
            // Empty row, kept so that rows 5 to 8 stay at their numbered indices.
            List<EncounterBlueprintData.CardBlueprint> row4 = new List<EncounterBlueprintData.CardBlueprint>()
            {
                
            };
            List<EncounterBlueprintData.CardBlueprint> row5 = new List<EncounterBlueprintData.CardBlueprint>()
            {
                new EncounterBlueprintData.CardBlueprint()
                {
                    // Apa at any difficulty, replaced by Sauria_Argen from 15. This is the first
                    // step of the Apa-Argen-Titano chain that row8 continues.
                    card = CardLoader.GetCardByName("Sauria_Apa"),
                    difficultyReplace = true,
                    difficultyReq = 15,
                    replacement = CardLoader.GetCardByName("Sauria_Argen")
                }
            };
            List<EncounterBlueprintData.CardBlueprint> row6 = new List<EncounterBlueprintData.CardBlueprint>()
            {
                new EncounterBlueprintData.CardBlueprint()
                {
                    // Rows 6 and 7 each add one card gated at 5 with no swap: a Diplod and then a
                    // Shuno.
                    card = CardLoader.GetCardByName("Sauria_Diplod"),
                    minDifficulty = 5

                }
            };
            List<EncounterBlueprintData.CardBlueprint> row7 = new List<EncounterBlueprintData.CardBlueprint>()
            {
                new EncounterBlueprintData.CardBlueprint()
                {
                    card = CardLoader.GetCardByName("Sauria_Shuno"),
                    minDifficulty = 5

                }
            };
            List<EncounterBlueprintData.CardBlueprint> row8 = new List<EncounterBlueprintData.CardBlueprint>()
            {
                new EncounterBlueprintData.CardBlueprint()
                {
                    // Argen joins at 7 and becomes Sauria_Titano at 15. At that difficulty row5's
                    // Apa has just turned into Argen, so one Argen and one Titano are on offer
                    // together.
                    card = CardLoader.GetCardByName("Sauria_Argen"),

                    minDifficulty = 7,
                    difficultyReplace = true,
                    difficultyReq = 15,
                    replacement = CardLoader.GetCardByName("Sauria_Titano")

                }
            };
            // Adds all nine rows in number order, including the empty row4.
            EncounterBlueprint.Add(row0);
            EncounterBlueprint.Add(row1);
            EncounterBlueprint.Add(row2);
            EncounterBlueprint.Add(row3);
            EncounterBlueprint.Add(row4);
            EncounterBlueprint.Add(row5);
            EncounterBlueprint.Add(row6);
            EncounterBlueprint.Add(row7);
            EncounterBlueprint.Add(row8);
            

            // Same call shape and the same 0 and 30 as the other encounter classes. Card names
            // were resolved earlier, when each blueprint was built.
            Encounters.BuildEncounter(EncounterName, EncounterTribes, EncounterAbilities, IsBoss, 0, 30, EncounterRandomReplacementCards, EncounterBlueprint);
        }
    }
}
