/*
 * Builds the "Cryo" encounter under the Reptile tribe, with no abilities and no boss flag, and
 * passes eight blueprint rows to Encounters.BuildEncounter. Unlike the other encounters here, it
 * uses difficulty mainly to add extra copies of the same card, not to swap cards. Only row0 has a
 * replacement: Sauria_Cryo becomes Sauria_Lea at 15. Sauria_Ice2 copies and Sauria_Pach copies
 * fill the remaining rows under rising minDifficulty gates.
 */
using DiskCardGame;
using System.Collections.Generic;
namespace SauriaEncounters
{
    public class CryoEnc
    {
        //Cryo:
        public static void AddEncounter()
        {
            string EncounterName = "Cryo";
            List<Tribe> EncounterTribes = new List<Tribe>()
            {
                Tribe.Reptile
            };
            // An empty initializer, so BuildEncounter gets zero abilities rather than null.
            List<Ability> EncounterAbilities = new List<Ability>()
            {
                
            };
            bool IsBoss = false;
            // The same nine "none" names used by every encounter class here.
            List<CardInfo> EncounterRandomReplacementCards = Encounters.AddRandomCards("none", "none", "none", "none", "none", "none", "none", "none", "none");
            List<List<EncounterBlueprintData.CardBlueprint>> EncounterBlueprint = new List<List<EncounterBlueprintData.CardBlueprint>>();

            List<EncounterBlueprintData.CardBlueprint> row0 = new List<EncounterBlueprintData.CardBlueprint>()
            {
                new EncounterBlueprintData.CardBlueprint()
                {
                    // The only swapping entry in this encounter: Sauria_Cryo appears at any
                    // difficulty and becomes Sauria_Lea from 15.
                    card = CardLoader.GetCardByName("Sauria_Cryo"),

                    difficultyReplace = true,
                    difficultyReq = 15,
                    replacement = CardLoader.GetCardByName("Sauria_Lea")
                }
            };
            List<EncounterBlueprintData.CardBlueprint> row1 = new List<EncounterBlueprintData.CardBlueprint>()
            {
                new EncounterBlueprintData.CardBlueprint()
                {
                    // Rows 1 and 2 are identical pairs. Each has one ungated Ice2 plus one gated
                    // at 5, so each row goes from one Ice2 to two once difficulty reaches 5.
                    card = CardLoader.GetCardByName("Sauria_Ice2")

                },
                new EncounterBlueprintData.CardBlueprint()
                {
                    card = CardLoader.GetCardByName("Sauria_Ice2"),
                    minDifficulty = 5
                }
            };
            List<EncounterBlueprintData.CardBlueprint> row2 = new List<EncounterBlueprintData.CardBlueprint>()
            {
                new EncounterBlueprintData.CardBlueprint()
                {
                    card = CardLoader.GetCardByName("Sauria_Ice2")

                },
                new EncounterBlueprintData.CardBlueprint()
                {
                    card = CardLoader.GetCardByName("Sauria_Ice2"),
                    minDifficulty = 5
                }
            };
            List<EncounterBlueprintData.CardBlueprint> row3 = new List<EncounterBlueprintData.CardBlueprint>()
            {
                new EncounterBlueprintData.CardBlueprint()
                {
                    // Rows 3 and 4 each add a Sauria_Cryo with no replacement, gated at 10 and 12.
                    // At difficulty 12 both are in play, on top of row0's card.
                    card = CardLoader.GetCardByName("Sauria_Cryo"),
                    minDifficulty = 10
                }
            };
            List<EncounterBlueprintData.CardBlueprint> row4 = new List<EncounterBlueprintData.CardBlueprint>()
            {
                new EncounterBlueprintData.CardBlueprint()
                {
                    card = CardLoader.GetCardByName("Sauria_Cryo"),
                    minDifficulty = 12
                }
            };
            List<EncounterBlueprintData.CardBlueprint> row5 = new List<EncounterBlueprintData.CardBlueprint>()
            {
                new EncounterBlueprintData.CardBlueprint()
                {
                    // The Lea here is gated at 15, the same point at which row0's Cryo turns into
                    // Lea, so both show up together. The Pach in the same row starts earlier, at
                    // 5.
                    card = CardLoader.GetCardByName("Sauria_Lea"),
                    minDifficulty = 15


                },
                new EncounterBlueprintData.CardBlueprint()
                {
                    card = CardLoader.GetCardByName("Sauria_Pach"),
                    minDifficulty = 5

                }
            };
            List<EncounterBlueprintData.CardBlueprint> row6 = new List<EncounterBlueprintData.CardBlueprint>()
            {
                new EncounterBlueprintData.CardBlueprint()
                {
                    // The only ungated Pach, so every difficulty has at least this one.
                    card = CardLoader.GetCardByName("Sauria_Pach")

                }
            };
            List<EncounterBlueprintData.CardBlueprint> row7 = new List<EncounterBlueprintData.CardBlueprint>()
            {
                new EncounterBlueprintData.CardBlueprint()
                {
                    // Three Pach entries gated at 5, 7 and 10. At difficulty 8 two of them are
                    // used, and from 10 all three.
                    card = CardLoader.GetCardByName("Sauria_Pach"),
                    minDifficulty = 5
                },
                new EncounterBlueprintData.CardBlueprint()
                {
                    card = CardLoader.GetCardByName("Sauria_Pach"),
                    minDifficulty = 7
                },
                new EncounterBlueprintData.CardBlueprint()
                {
                    card = CardLoader.GetCardByName("Sauria_Pach"),
                    minDifficulty = 10
                }
            };
            // Rows go in by number, so index order matches row0 to row7.
            EncounterBlueprint.Add(row0);
            EncounterBlueprint.Add(row1);
            EncounterBlueprint.Add(row2);
            EncounterBlueprint.Add(row3);
            EncounterBlueprint.Add(row4);
            EncounterBlueprint.Add(row5);
            EncounterBlueprint.Add(row6);
            EncounterBlueprint.Add(row7);

            // Same call shape and the same 0 and 30 as the other encounter classes.
            Encounters.BuildEncounter(EncounterName, EncounterTribes, EncounterAbilities, IsBoss, 0, 30, EncounterRandomReplacementCards, EncounterBlueprint);
        }
    }
}
