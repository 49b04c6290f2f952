/*
 * Registers an encounter named Lion in the Forest region. Its tribe comes from
 * BundleOfTotems.Plugin.FelineTribe rather than the Tribe enum. AddEncounter builds the base
 * settings and eight per-turn card lists built mostly from Sauria_ALionB, Sauria_ALion, Sauria_Tit
 * and Sauria_Homot. It hands them to Encounters.BuildBlueprint, registers the result with
 * EncounterManager, and then appends it to the region returned by Encounters.GetRegionData. Card
 * names are resolved during the call.
 */
using System.Collections.Generic;
using InscryptionAPI.Encounters;
using InscryptionAPI.Regions;
using DiskCardGame;
using UnityEngine;

namespace SauriaEncounters
{
    public class LionEnc
    {
        public static void AddEncounter()
        {
            #region base stuff

            string name = "Lion";

            string region = "Forest";

            // This value is read from a static field of another assembly's BundleOfTotems.Plugin.
            // That assembly must be loadable when this runs, and if the field is assigned at
            // runtime, it must be assigned before this call.
            List<Tribe> playerTribes = new List<Tribe>()
            {
	            BundleOfTotems.Plugin.FelineTribe
            };
            List<Ability> abilities = new List<Ability>()
            {
				
            };

            bool useBloodAsBones = false;

            // Nine "none" arguments; the returned list is BuildBlueprint's deck argument.
            List<CardInfo> playerDeck = Encounters.AddRandomCards("none", "none", "none", "none",
                "none", "none", "none", "none", "none");

            #endregion

            #region row building

            #region row 1
            List<EncounterBlueprintData.CardBlueprint> row1 = new List<EncounterBlueprintData.CardBlueprint>()
            {
                new EncounterBlueprintData.CardBlueprint
                {
                    // Below difficulty 10 turn 1 plays one Sauria_ALionB. From 10 the first entry
                    // becomes Sauria_ALion and the second ALionB appears, giving one of each.
                    card = CardLoader.GetCardByName("Sauria_ALionB"),
                    difficultyReplace = true,
                    difficultyReq = 10,
                    replacement = CardLoader.GetCardByName("Sauria_ALion"),
                },
                new EncounterBlueprintData.CardBlueprint
                {
                    card = CardLoader.GetCardByName("Sauria_ALionB"),
                    minDifficulty = 10
                },
            };
            #endregion

			#region row 2
			List<EncounterBlueprintData.CardBlueprint> row2 = new List<EncounterBlueprintData.CardBlueprint>()
			{
				new EncounterBlueprintData.CardBlueprint
				{
					// Sauria_Tit always plays on this turn, and Sauria_ALionB is added from
					// difficulty 7.
					card = CardLoader.GetCardByName("Sauria_Tit")
				},
                new EncounterBlueprintData.CardBlueprint
                {
                    card = CardLoader.GetCardByName("Sauria_ALionB"),
                    minDifficulty = 7
                }
			};
			#endregion

			#region row 3
			List<EncounterBlueprintData.CardBlueprint> row3 = new List<EncounterBlueprintData.CardBlueprint>()
			{
                new EncounterBlueprintData.CardBlueprint
                {
                    // Turn 3 is empty below difficulty 7, plays one Tit from 7, and adds
                    // Sauria_ALion from 15.
                    card = CardLoader.GetCardByName("Sauria_Tit"),
                    minDifficulty = 7
                },
                new EncounterBlueprintData.CardBlueprint
                {
                    card = CardLoader.GetCardByName("Sauria_ALion"),
                    minDifficulty = 15
                }
			};
			#endregion

			#region row 4
			List<EncounterBlueprintData.CardBlueprint> row4 = new List<EncounterBlueprintData.CardBlueprint>()
			{
				new EncounterBlueprintData.CardBlueprint
				{
					card = CardLoader.GetCardByName("Sauria_ALionB")
				},
			};
			#endregion

			#region row 5
			List<EncounterBlueprintData.CardBlueprint> row5 = new List<EncounterBlueprintData.CardBlueprint>()
			{
                new EncounterBlueprintData.CardBlueprint
                {
                    // Worked through: nothing at 0 to 9; Tit plus ALionB at 10 to 11; two Tit plus
                    // ALionB at 12 to 14; two Tit plus Sauria_ALion from 15, when the third entry
                    // is swapped.
                    card = CardLoader.GetCardByName("Sauria_Tit"),
                    minDifficulty = 10
                },
                new EncounterBlueprintData.CardBlueprint
                {
                    card = CardLoader.GetCardByName("Sauria_Tit"),
                    minDifficulty = 12
                },
                new EncounterBlueprintData.CardBlueprint
                {
                    card = CardLoader.GetCardByName("Sauria_ALionB"),
                    minDifficulty = 10,
                    difficultyReplace = true,
                    difficultyReq = 15,
                    replacement = CardLoader.GetCardByName("Sauria_ALion"),
                },
			};
			#endregion

			#region row 6
			List<EncounterBlueprintData.CardBlueprint> row6 = new List<EncounterBlueprintData.CardBlueprint>()
			{
				new EncounterBlueprintData.CardBlueprint
				{
					// The ungated second entry means this turn always plays an ALionB, and a Tit
					// joins it from difficulty 12.
					card = CardLoader.GetCardByName("Sauria_Tit"),
					minDifficulty = 12
				},
				new EncounterBlueprintData.CardBlueprint
				{
					card = CardLoader.GetCardByName("Sauria_ALionB")
				}
			};
			#endregion

			#region row 7
			List<EncounterBlueprintData.CardBlueprint> row7 = new List<EncounterBlueprintData.CardBlueprint>()
			{
				new EncounterBlueprintData.CardBlueprint
				{
					// Turn 7 is empty below 10, plays Sauria_ALion at 10 to 11, and adds
					// Sauria_Homot from 12.
					card = CardLoader.GetCardByName("Sauria_ALion"),
					minDifficulty = 10
				},
				new EncounterBlueprintData.CardBlueprint
				{
					card = CardLoader.GetCardByName("Sauria_Homot"),
					minDifficulty = 12
				},
			};
			#endregion

			#region row 8
			List<EncounterBlueprintData.CardBlueprint> row8 = new List<EncounterBlueprintData.CardBlueprint>()
			{
				new EncounterBlueprintData.CardBlueprint
				{
					// Turn 8 is empty below difficulty 12, plays one Homot at 12 to 14, and plays
					// two from 15.
					card = CardLoader.GetCardByName("Sauria_Homot"),
					minDifficulty = 12
				},
				new EncounterBlueprintData.CardBlueprint
				{
					card = CardLoader.GetCardByName("Sauria_Homot"),
					minDifficulty = 15
				}
			};
			#endregion
			// The list order is the turn order of the eight rows above.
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

            // Arguments are positional, with the fixed numbers 0 and 30 before the deck. The
            // returned blueprint is what the two registrations below use.
            var blueprint = Encounters.BuildBlueprint(name, playerTribes, abilities, useBloodAsBones, 0, 30, playerDeck, rows);

            //Give blueprint its Id and put it inside EncounterBlueprintData.all
            EncounterManager.Add(blueprint);

            // Appends the registered blueprint to the Forest region so it can be chosen there.
            RegionExtensions.AddEncounters(Encounters.GetRegionData(region), blueprint);
        }
    }
}
