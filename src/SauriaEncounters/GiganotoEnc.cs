/*
 * Builds the "Giganoto" Reptile encounter, where Sauria_Giga is the card that others turn into.
 * Row0 swaps Metria for Giga at 15, row4 swaps Diplod for Giga at 16, and row6 swaps Diplod for
 * Giga at 15. Row7 adds up to three more Gigas, gated at 15, 17 and 20. Row1 is empty, so nothing
 * is offered at that position. Everything is then passed to Encounters.BuildEncounter.
 */
using DiskCardGame;
using System.Collections.Generic;
namespace SauriaEncounters
{
    public class GiganotoEnc
    {
        //Giganotoes:
        public static void AddEncounter()
        {
            string EncounterName = "Giganoto";
            List<Tribe> EncounterTribes = new List<Tribe>()
            {
                Tribe.Reptile
            };
            // Created without an initializer, giving an empty list, not null.
            List<Ability> EncounterAbilities = new List<Ability>();
            bool IsBoss = false;
            List<CardInfo> EncounterRandomReplacementCards = Encounters.AddRandomCards("none", "none", "none", "none", "none", "none", "none", "none", "none");
            List<List<EncounterBlueprintData.CardBlueprint>> EncounterBlueprint = new List<List<EncounterBlueprintData.CardBlueprint>>();

            List<EncounterBlueprintData.CardBlueprint> row0 = new List<EncounterBlueprintData.CardBlueprint>()
            {
                new EncounterBlueprintData.CardBlueprint()
                {
                    // Metria at any difficulty, replaced by Sauria_Giga from 15.
                    card = CardLoader.GetCardByName("Sauria_Metria"),

                    difficultyReplace = true,
                    difficultyReq = 15,
                    replacement = CardLoader.GetCardByName("Sauria_Giga")
                }
            };
            // Empty row, kept so that each later row stays at the index its number gives. Removing
            // it would shift rows 2 to 7 down by one.
            List<EncounterBlueprintData.CardBlueprint> row1 = new List<EncounterBlueprintData.CardBlueprint>()
            {
                
            };
            List<EncounterBlueprintData.CardBlueprint> row2 = new List<EncounterBlueprintData.CardBlueprint>()
            {
                new EncounterBlueprintData.CardBlueprint()
                {
                    // Amarga only joins at difficulty 15 and never swaps.
                    card = CardLoader.GetCardByName("Sauria_Amarga"),
                    minDifficulty = 15
                    
                }
            };
            List<EncounterBlueprintData.CardBlueprint> row3 = new List<EncounterBlueprintData.CardBlueprint>()
            {
                new EncounterBlueprintData.CardBlueprint()
                {
                    card = CardLoader.GetCardByName("Sauria_Diplod")
                }
            };
            List<EncounterBlueprintData.CardBlueprint> row4 = new List<EncounterBlueprintData.CardBlueprint>()
            {
                new EncounterBlueprintData.CardBlueprint()
                {
                    // Gated at 12, and its swap threshold is 16, one higher than row6's 15. At
                    // difficulty 15 this entry is still a Diplod while row6's entry is already a
                    // Giga.
                    card = CardLoader.GetCardByName("Sauria_Diplod"),
                    minDifficulty = 12,
                    difficultyReplace = true,
                    difficultyReq = 16,
                    replacement = CardLoader.GetCardByName("Sauria_Giga")
                }
            };
            List<EncounterBlueprintData.CardBlueprint> row5 = new List<EncounterBlueprintData.CardBlueprint>()
            {
                new EncounterBlueprintData.CardBlueprint()
                {
                    // One ungated Shuno, plus a second from difficulty 15.
                    card = CardLoader.GetCardByName("Sauria_Shuno")
                },
                new EncounterBlueprintData.CardBlueprint()
                {
                    card = CardLoader.GetCardByName("Sauria_Shuno"),
                    minDifficulty = 15
                }
            };
            List<EncounterBlueprintData.CardBlueprint> row6 = new List<EncounterBlueprintData.CardBlueprint>()
            {
                new EncounterBlueprintData.CardBlueprint()
                {
                    card = CardLoader.GetCardByName("Sauria_Diplod"),
                    difficultyReplace = true,
                    difficultyReq = 15,
                    replacement = CardLoader.GetCardByName("Sauria_Giga")
                }
            };
            List<EncounterBlueprintData.CardBlueprint> row7 = new List<EncounterBlueprintData.CardBlueprint>()
            {
                new EncounterBlueprintData.CardBlueprint()
                {
                    // Worked count: at difficulty 20, row7 gives three Gigas. Row0, row4 and row6
                    // each give one more through replacement, making six Giga entries in total.
                    card = CardLoader.GetCardByName("Sauria_Giga"),
                    minDifficulty = 15

                },
                new EncounterBlueprintData.CardBlueprint()
                {
                    card = CardLoader.GetCardByName("Sauria_Giga"),
                    minDifficulty = 17

                },
                new EncounterBlueprintData.CardBlueprint()
                {
                    card = CardLoader.GetCardByName("Sauria_Giga"),
                    minDifficulty = 20

                }
            };

            // Adds rows in number order, including the empty row1.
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
