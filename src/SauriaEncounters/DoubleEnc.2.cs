/*
 * Registers an encounter named Double in the Wetlands region, with Reptile as its tribe.
 * AddEncounter gathers the name, region, tribe list, an empty ability list, a deck from
 * Encounters.AddRandomCards, and eight per-turn card lists. It passes them to
 * Encounters.BuildBlueprint, registers the result with EncounterManager, and then adds it to the
 * region found by Encounters.GetRegionData. Cards are resolved by name through CardLoader during
 * the call, so they must be registered before it runs.
 */
using System;
using System.Collections.Generic;
using InscryptionAPI.Encounters;
using InscryptionAPI.Regions;
using DiskCardGame;
using UnityEngine;

namespace SauriaEncounters
{
    public class DoubleEnc
    {
        public static void AddEncounter()
        {
            #region base stuff

            string name = "Double";

            string region = "Wetlands";

            List<Tribe> playerTribes = new List<Tribe>()
            {
	            Tribe.Reptile
            };
            List<Ability> abilities = new List<Ability>()
            {
				
            };

            bool useBloodAsBones = false;

            // All nine arguments are "none"; the list is passed as BuildBlueprint's deck argument.
            List<CardInfo> playerDeck = Encounters.AddRandomCards("none", "none", "none", "none",
                "none", "none", "none", "none", "none");

            #endregion

            #region row building

            #region row 1
            List<EncounterBlueprintData.CardBlueprint> row1 = new List<EncounterBlueprintData.CardBlueprint>()
            {
                new EncounterBlueprintData.CardBlueprint
                {
                    // Turn 1 always plays one card: Sauria_Gua at difficulty 0 to 9, and
                    // Sauria_Australo from 10.
                    card = CardLoader.GetCardByName("Sauria_Gua"),
                    difficultyReplace = true,
                    difficultyReq = 10,
                    replacement = CardLoader.GetCardByName("Sauria_Australo"),
                }
            };
            #endregion

            #region row 2
            List<EncounterBlueprintData.CardBlueprint> row2 = new List<EncounterBlueprintData.CardBlueprint>()
            {
                new EncounterBlueprintData.CardBlueprint
                {
                    // This is the same swap as turn 1, but the entry is gated at 5. Turn 2 is
                    // empty at 0 to 4, plays Gua at 5 to 9, and plays Australo from 10.
                    card = CardLoader.GetCardByName("Sauria_Gua"),
                    minDifficulty = 5,
                    difficultyReplace = true,
                    difficultyReq = 10,
                    replacement = CardLoader.GetCardByName("Sauria_Australo"),
                }
            };
			#endregion

			#region row 3
			List<EncounterBlueprintData.CardBlueprint> row3 = new List<EncounterBlueprintData.CardBlueprint>()
			{
				new EncounterBlueprintData.CardBlueprint
				{
					// This swap waits until 15, later than the Gua swaps: Sauria_Dim at 0 to 14,
					// and Sauria_Giganto from 15.
					card = CardLoader.GetCardByName("Sauria_Dim"),
					difficultyReplace = true,
					difficultyReq = 15,
					replacement = CardLoader.GetCardByName("Sauria_Giganto"),
                }
            };
			#endregion
			#region row 4
			List<EncounterBlueprintData.CardBlueprint> row4 = new List<EncounterBlueprintData.CardBlueprint>()
			{
				new EncounterBlueprintData.CardBlueprint
				{
					card = CardLoader.GetCardByName("Sauria_Styra")
				}
			};
			#endregion

			#region row 5
			List<EncounterBlueprintData.CardBlueprint> row5 = new List<EncounterBlueprintData.CardBlueprint>()
			{
				new EncounterBlueprintData.CardBlueprint
				{
					// The only card is gated at 10, so turn 5 is empty below that difficulty.
					card = CardLoader.GetCardByName("Sauria_Styra"),
					minDifficulty = 10
				}
			};
			#endregion

			#region row 6
			List<EncounterBlueprintData.CardBlueprint> row6 = new List<EncounterBlueprintData.CardBlueprint>()
			{
				new EncounterBlueprintData.CardBlueprint
				{
					// At difficulty 0 to 4 only Sauria_Metria plays. From 5 a Sauria_Styra joins
					// it, and from 15 Metria is replaced by Sauria_Theri.
					card = CardLoader.GetCardByName("Sauria_Styra"),
					minDifficulty = 5
				},
                new EncounterBlueprintData.CardBlueprint
                {
                    card = CardLoader.GetCardByName("Sauria_Metria"),
                    difficultyReplace = true,
                    difficultyReq = 15,
                    replacement = CardLoader.GetCardByName("Sauria_Theri"),
                }
			};
			#endregion

			#region row 7
			List<EncounterBlueprintData.CardBlueprint> row7 = new List<EncounterBlueprintData.CardBlueprint>()
			{
				new EncounterBlueprintData.CardBlueprint
				{
					// Turn 7 is empty below difficulty 7, has one Sauria_Utah at 7 to 9, and has
					// two from 10.
					card = CardLoader.GetCardByName("Sauria_Utah"),
					minDifficulty = 7
				},
				new EncounterBlueprintData.CardBlueprint
				{
					card = CardLoader.GetCardByName("Sauria_Utah"),
					minDifficulty = 10
				}
			};
			#endregion

			#region row 8
			List<EncounterBlueprintData.CardBlueprint> row8 = new List<EncounterBlueprintData.CardBlueprint>()
			{
				new EncounterBlueprintData.CardBlueprint
				{
					// The third entry needs difficulty 15 to appear and is also replaced at 15, so
					// whenever it shows up it is Sauria_Pach. The turn plays one Styra, then two
					// from 7, then two Styra plus Pach from 15.
					card = CardLoader.GetCardByName("Sauria_Styra")
				},
				new EncounterBlueprintData.CardBlueprint
				{
					card = CardLoader.GetCardByName("Sauria_Styra"),
					minDifficulty = 7
				},
				new EncounterBlueprintData.CardBlueprint
				{
					card = CardLoader.GetCardByName("Sauria_Styra"),
					minDifficulty = 15,
                    difficultyReplace = true,
                    difficultyReq = 15,
                    replacement = CardLoader.GetCardByName("Sauria_Pach")
				}
			};
			#endregion
			// Eight turns in list order; reordering the entries changes the turn on which each row
			// plays.
			List<List<EncounterBlueprintData.CardBlueprint>> rows = new List<List<EncounterBlueprintData.CardBlueprint>>()
            {
                row1,
                row2,
                row3,
                row4,
                row5,
                row6,
                row7,
                row8
            };
            #endregion

            // The call has the same positional shape as the other encounters here: the fixed
            // numbers 0 and 30 sit between useBloodAsBones and the deck.
            var blueprint = Encounters.BuildBlueprint(name, playerTribes, abilities, useBloodAsBones, 0, 30, playerDeck, rows);

            //Give blueprint its Id and put it inside EncounterBlueprintData.all
            EncounterManager.Add(blueprint);

            // Adds the registered blueprint to the Wetlands region's encounters.
            RegionExtensions.AddEncounters(Encounters.GetRegionData(region), blueprint);
        }
    }
}
