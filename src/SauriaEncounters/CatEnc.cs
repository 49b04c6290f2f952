/*
 * Builds the "Cat" enemy encounter by filling the inputs that Encounters.BuildEncounter takes, all
 * as locals. Those inputs are a name, a single Feline tribe, an empty ability list, a non-boss
 * flag, a replacement-card list from Encounters.AddRandomCards, and eleven blueprint rows. Every
 * row draws only on four cards: Sauria_Kat, Sauria_San, Sauria_Que and Sauria_Homot. Most entries
 * swap their card one step up that ladder once difficulty reaches a threshold. AddEncounter keeps
 * no state, and each call builds a fresh set of lists and hands them on.
 */
using DiskCardGame;
using System.Collections.Generic;

namespace SauriaEncounters
{
    /// <summary>
    /// Static-only holder; AddEncounter is its one entry point and needs no instance.
    /// </summary>
    public class CatEnc
    {
        //Cat:
        public static void AddEncounter()
        {
            string EncounterName = "Cat";
            // FelineTribe is read from BundleOfTotems.Plugin when AddEncounter runs, so that
            // assembly must be loaded and the field set before this call.
            List<Tribe> EncounterTribes = new List<Tribe>()
            {
                BundleOfTotems.Plugin.FelineTribe
            };
            // Left empty, so BuildEncounter receives a list with zero abilities rather than null.
            List<Ability> EncounterAbilities = new List<Ability>()
            {
                
            };
            bool IsBoss = false;
            // All nine arguments are the same "none" name, so this list is built from identical
            // inputs in each encounter class here.
            List<CardInfo> EncounterRandomReplacementCards = Encounters.AddRandomCards("none", "none", "none", "none", "none", "none", "none", "none", "none");
            // Outer list of rows; each inner list is one row of CardBlueprint entries, and row
            // order is the order of the Add calls below.
            List<List<EncounterBlueprintData.CardBlueprint>> EncounterBlueprint = new List<List<EncounterBlueprintData.CardBlueprint>>();

            // In the game's CardBlueprint, difficultyReq is the difficulty at which replacement
            // takes the card's place. With no minDifficulty set, this Kat keeps the class default,
            // and from difficulty 12 it appears as Sauria_San.
            List<EncounterBlueprintData.CardBlueprint> row0 = new List<EncounterBlueprintData.CardBlueprint>()
            {
                new EncounterBlueprintData.CardBlueprint()
                {
                    card = CardLoader.GetCardByName("Sauria_Kat"),

                    difficultyReplace = true,
                    difficultyReq = 12,
                    replacement = CardLoader.GetCardByName("Sauria_San")
                }
            };
            // Same Kat-to-San swap at 12 as row0, but minDifficulty 5 gates the entry. At
            // difficulty 4 the row offers nothing, at 5 to 11 a Kat, and from 12 a San.
            List<EncounterBlueprintData.CardBlueprint> row1 = new List<EncounterBlueprintData.CardBlueprint>()
            {
                new EncounterBlueprintData.CardBlueprint()
                {
                    card = CardLoader.GetCardByName("Sauria_Kat"),
                    minDifficulty = 5,
                    difficultyReplace = true,
                    difficultyReq = 12,
                    replacement = CardLoader.GetCardByName("Sauria_San")
                }
            };
            List<EncounterBlueprintData.CardBlueprint> row2 = new List<EncounterBlueprintData.CardBlueprint>()
            {
                new EncounterBlueprintData.CardBlueprint()
                {
                    card = CardLoader.GetCardByName("Sauria_Kat"),
                    difficultyReplace = true,
                    difficultyReq = 12,
                    replacement = CardLoader.GetCardByName("Sauria_San")
                }
            };
            // One step up the ladder: here San is the base card and Sauria_Que is its replacement
            // at 12.
            List<EncounterBlueprintData.CardBlueprint> row3 = new List<EncounterBlueprintData.CardBlueprint>()
            {
                new EncounterBlueprintData.CardBlueprint()
                {
                    card = CardLoader.GetCardByName("Sauria_San"),
                    minDifficulty = 5,
                    difficultyReplace = true,
                    difficultyReq = 12,
                    replacement = CardLoader.GetCardByName("Sauria_Que")
                }
            };
            List<EncounterBlueprintData.CardBlueprint> row4 = new List<EncounterBlueprintData.CardBlueprint>()
            {
                new EncounterBlueprintData.CardBlueprint()
                {
                    // Row4 repeats row3's San-to-Que swap, but the higher minDifficulty of 7 holds
                    // it back longer.
                    card = CardLoader.GetCardByName("Sauria_San"),
                    minDifficulty = 7,
                    difficultyReplace = true,
                    difficultyReq = 12,
                    replacement = CardLoader.GetCardByName("Sauria_Que")

                }
            };
            List<EncounterBlueprintData.CardBlueprint> row5 = new List<EncounterBlueprintData.CardBlueprint>()
            {
                new EncounterBlueprintData.CardBlueprint()
                {
                    // Que entries swap at 15 rather than 12. Row5 holds two, the second gated at
                    // 7. At difficulty 6 only the first counts, giving one Que. At 10 both count,
                    // giving two. At 15 both become Sauria_Homot.
                    card = CardLoader.GetCardByName("Sauria_Que"),
                    difficultyReplace = true,
                    difficultyReq = 15,
                    replacement = CardLoader.GetCardByName("Sauria_Homot")
                },
                new EncounterBlueprintData.CardBlueprint()
                {
                    card = CardLoader.GetCardByName("Sauria_Que"),
                    minDifficulty = 7,
                    difficultyReplace = true,
                    difficultyReq = 15,
                    replacement = CardLoader.GetCardByName("Sauria_Homot")
                }
            };
            List<EncounterBlueprintData.CardBlueprint> row6 = new List<EncounterBlueprintData.CardBlueprint>()
            {
                new EncounterBlueprintData.CardBlueprint()
                {
                    // Row6 mirrors row1: a Kat gated at 5 that turns into San at 12.
                    card = CardLoader.GetCardByName("Sauria_Kat"),
                    minDifficulty = 5,
                    difficultyReplace = true,
                    difficultyReq = 12,
                    replacement = CardLoader.GetCardByName("Sauria_San")

                }
            };
            List<EncounterBlueprintData.CardBlueprint> row7 = new List<EncounterBlueprintData.CardBlueprint>()
            {
                new EncounterBlueprintData.CardBlueprint()
                {
                    // Two Kats that both swap at 12. The ungated first one gives this row one card
                    // at low difficulty, and the second adds another from 5.
                    card = CardLoader.GetCardByName("Sauria_Kat"),
                    difficultyReplace = true,
                    difficultyReq = 12,
                    replacement = CardLoader.GetCardByName("Sauria_San")

                },
                new EncounterBlueprintData.CardBlueprint()
                {
                    card = CardLoader.GetCardByName("Sauria_Kat"),
                    minDifficulty = 5,
                    difficultyReplace = true,
                    difficultyReq = 12,
                    replacement = CardLoader.GetCardByName("Sauria_San")

                }
            };
            List<EncounterBlueprintData.CardBlueprint> row8 = new List<EncounterBlueprintData.CardBlueprint>()
            {
                new EncounterBlueprintData.CardBlueprint()
                {
                    // Row8 gates a Que at 5, while row9 below has none. Both swap to Homot at 15.
                    card = CardLoader.GetCardByName("Sauria_Que"),
                    minDifficulty = 5,
                    difficultyReplace = true,
                    difficultyReq = 15,
                    replacement = CardLoader.GetCardByName("Sauria_Homot")

                }
            };
            List<EncounterBlueprintData.CardBlueprint> row9 = new List<EncounterBlueprintData.CardBlueprint>()
            {
                new EncounterBlueprintData.CardBlueprint()
                {
                    card = CardLoader.GetCardByName("Sauria_Que"),
                    difficultyReplace = true,
                    difficultyReq = 15,
                    replacement = CardLoader.GetCardByName("Sauria_Homot")

                }
            };
            List<EncounterBlueprintData.CardBlueprint> row10 = new List<EncounterBlueprintData.CardBlueprint>()
            {
                new EncounterBlueprintData.CardBlueprint()
                {
                    // Row10 mixes a Que gated at 10 with a Kat gated at 7. Unlike the other Kat
                    // entries, whose threshold is 12, this Kat stays a Kat until 15 and only then
                    // becomes San.
                    card = CardLoader.GetCardByName("Sauria_Que"),
                    minDifficulty = 10,
                    difficultyReplace = true,
                    difficultyReq = 15,
                    replacement = CardLoader.GetCardByName("Sauria_Homot")

                },
                new EncounterBlueprintData.CardBlueprint()
                {
                    card = CardLoader.GetCardByName("Sauria_Kat"),
                    minDifficulty = 7,
                    difficultyReplace = true,
                    difficultyReq = 15,
                    replacement = CardLoader.GetCardByName("Sauria_San")

                }
            };
            // Empty rows aside, every row is added in number order, so row N sits at index N of
            // EncounterBlueprint.
            EncounterBlueprint.Add(row0);
            EncounterBlueprint.Add(row1);
            EncounterBlueprint.Add(row2);
            EncounterBlueprint.Add(row3);
            EncounterBlueprint.Add(row4);
            EncounterBlueprint.Add(row5);
            EncounterBlueprint.Add(row6);
            EncounterBlueprint.Add(row7);
            EncounterBlueprint.Add(row8);
            EncounterBlueprint.Add(row9);
            EncounterBlueprint.Add(row10);

            // Hands everything to Encounters.BuildEncounter with the same 0 and 30 the other
            // encounter classes pass. Card lookups above have already run by this point.
            Encounters.BuildEncounter(EncounterName, EncounterTribes, EncounterAbilities, IsBoss, 0, 30, EncounterRandomReplacementCards, EncounterBlueprint);
        }
    }
}
