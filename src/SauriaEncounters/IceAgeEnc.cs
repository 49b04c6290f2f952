/*
 * Builds the "IceAge" encounter under the Hooved tribe. Unlike the other classes, it gives
 * BuildEncounter three abilities. Prong entries swap at 10, either to the base-game name "Elk" or
 * to Sauria_Dae. Elkk and Dae entries swap at 15. Rows 5 and 7 are empty, which keeps rows 6 and 8
 * at their numbered indices.
 */
using DiskCardGame;
using System.Collections.Generic;
namespace SauriaEncounters
{
    public class IceAgeEnc
    {
        //IceAge:
        public static void AddEncounter()
        {
            string EncounterName = "IceAge";
            List<Tribe> EncounterTribes = new List<Tribe>()
            {
                Tribe.Hooved
            };
            // The only encounter here with a non-empty ability list. These three values are passed
            // through to BuildEncounter as-is.
            List<Ability> EncounterAbilities = new List<Ability>()
            {
                Ability.BuffNeighbours,
                Ability.MoveBeesOnFlipped,
                Ability.SkeletonStrafe
            };
            bool IsBoss = false;
            // The same nine "none" names every encounter class here uses.
            List<CardInfo> EncounterRandomReplacementCards = Encounters.AddRandomCards("none", "none", "none", "none", "none", "none", "none", "none", "none");
            List<List<EncounterBlueprintData.CardBlueprint>> EncounterBlueprint = new List<List<EncounterBlueprintData.CardBlueprint>>();

            List<EncounterBlueprintData.CardBlueprint> row0 = new List<EncounterBlueprintData.CardBlueprint>()
            {
                new EncounterBlueprintData.CardBlueprint()
                {
                    // Unlike the other names here, "Elk" has no Sauria_ prefix, so it is looked up
                    // under that bare name. Rows 0 and 1 are identical: an ungated Prong that
                    // becomes Elk from 10.
                    card = CardLoader.GetCardByName("Sauria_Prong"),

                    difficultyReplace = true,
                    difficultyReq = 10,
                    replacement = CardLoader.GetCardByName("Elk")
                }
            };
            List<EncounterBlueprintData.CardBlueprint> row1 = new List<EncounterBlueprintData.CardBlueprint>()
            {
                new EncounterBlueprintData.CardBlueprint()
                {
                    card = CardLoader.GetCardByName("Sauria_Prong"),
                    difficultyReplace = true,
                    difficultyReq = 10,
                    replacement = CardLoader.GetCardByName("Elk")
                }
            };
            List<EncounterBlueprintData.CardBlueprint> row2 = new List<EncounterBlueprintData.CardBlueprint>()
            {
                new EncounterBlueprintData.CardBlueprint()
                {
                    // Plat is gated at 5 and has no replacement.
                    card = CardLoader.GetCardByName("Sauria_Plat"),
                    minDifficulty = 5
                }
            };
            List<EncounterBlueprintData.CardBlueprint> row3 = new List<EncounterBlueprintData.CardBlueprint>()
            {
                new EncounterBlueprintData.CardBlueprint()
                {
                    // Same Prong and threshold as rows 0 and 1, but it turns into Sauria_Dae
                    // rather than Elk.
                    card = CardLoader.GetCardByName("Sauria_Prong"),
                    difficultyReplace = true,
                    difficultyReq = 10,
                    replacement = CardLoader.GetCardByName("Sauria_Dae")
                }
            };
            List<EncounterBlueprintData.CardBlueprint> row4 = new List<EncounterBlueprintData.CardBlueprint>()
            {
                new EncounterBlueprintData.CardBlueprint()
                {
                    // Elkk joins at 5 and becomes Sauria_Mam at 15. At difficulty 7 this row shows
                    // an Elkk; at 15 it shows a Mam.
                    card = CardLoader.GetCardByName("Sauria_Elkk"),
                    minDifficulty = 5,

                    difficultyReplace = true,
                    difficultyReq = 15,
                    replacement = CardLoader.GetCardByName("Sauria_Mam")
                }
            };
            // Empty row, kept so that row6 onward stays at its numbered index.
            List<EncounterBlueprintData.CardBlueprint> row5 = new List<EncounterBlueprintData.CardBlueprint>()
            {
                
               
            };
            List<EncounterBlueprintData.CardBlueprint> row6 = new List<EncounterBlueprintData.CardBlueprint>()
            {
                new EncounterBlueprintData.CardBlueprint()
                {
                    // Dae gated at 5 that swaps into Sauria_Elkk at 15, so at high difficulty this
                    // row adds another Elkk next to row4's Mam.
                    card = CardLoader.GetCardByName("Sauria_Dae"),
                    minDifficulty = 5,
                    difficultyReplace = true,
                    difficultyReq = 15,
                    replacement = CardLoader.GetCardByName("Sauria_Elkk")

                },
               
            };
            // A second empty row, placed between two Dae rows.
            List<EncounterBlueprintData.CardBlueprint> row7 = new List<EncounterBlueprintData.CardBlueprint>()
            {

            };

            List<EncounterBlueprintData.CardBlueprint> row8 = new List<EncounterBlueprintData.CardBlueprint>()
            {
                new EncounterBlueprintData.CardBlueprint()
                {
                    // Same swap as row6, but the later gate of 10 delays this Dae.
                    card = CardLoader.GetCardByName("Sauria_Dae"),
                    minDifficulty = 10,
                    difficultyReplace = true,
                    difficultyReq = 15,
                    replacement = CardLoader.GetCardByName("Sauria_Elkk")

                }
            };
            // Adds all nine rows in number order, including the two empty ones.
            EncounterBlueprint.Add(row0);
            EncounterBlueprint.Add(row1);
            EncounterBlueprint.Add(row2);
            EncounterBlueprint.Add(row3);
            EncounterBlueprint.Add(row4);
            EncounterBlueprint.Add(row5);
            EncounterBlueprint.Add(row6);
            EncounterBlueprint.Add(row7);
            EncounterBlueprint.Add(row8);

            // Same call shape and the same 0 and 30 as the other encounter classes.
            Encounters.BuildEncounter(EncounterName, EncounterTribes, EncounterAbilities, IsBoss, 0, 30, EncounterRandomReplacementCards, EncounterBlueprint);
        }
    }
}
