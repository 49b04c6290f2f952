/*
 * Registers an encounter named Undead in the Alpine region, with Reptile as its tribe.
 * AddEncounter fills in the base settings and nine per-turn card lists, many of them gated by
 * difficulty. It passes everything to Encounters.BuildBlueprint, registers the result with
 * EncounterManager, and adds it to the region found by Encounters.GetRegionData. CardLoader looks
 * up each card by name during the call, so all named cards must exist by then.
 */
using System.Collections.Generic;
using InscryptionAPI.Encounters;
using InscryptionAPI.Regions;
using DiskCardGame;
using UnityEngine;

namespace SauriaEncounters
{
    public class UndeadEnc
    {
        public static void AddEncounter()
        {
            #region base stuff

            string name = "Undead";

            string region = "Alpine";

            List<Tribe> playerTribes = new List<Tribe>()
            {
	            Tribe.Reptile
            };
            List<Ability> abilities = new List<Ability>()
            {
				
            };

            bool useBloodAsBones = false;

            // All nine arguments are "none"; the result becomes the blueprint's deck argument.
            List<CardInfo> playerDeck = Encounters.AddRandomCards("none", "none", "none", "none",
                "none", "none", "none", "none", "none");

            #endregion

            #region row building

            #region row 1
            List<EncounterBlueprintData.CardBlueprint> row1 = new List<EncounterBlueprintData.CardBlueprint>()
            {
                new EncounterBlueprintData.CardBlueprint
                {
                    // Sauria_Herrera always plays on turn 1, and a Sauria_Megal joins it from
                    // difficulty 13.
                    card = CardLoader.GetCardByName("Sauria_Herrera")
                },
                new EncounterBlueprintData.CardBlueprint
                {
                    card = CardLoader.GetCardByName("Sauria_Megal"),
                    minDifficulty = 13,
                }
            };
            #endregion

            #region row 2
            List<EncounterBlueprintData.CardBlueprint> row2 = new List<EncounterBlueprintData.CardBlueprint>()
            {
                new EncounterBlueprintData.CardBlueprint
                {
                    // The entry appears only from difficulty 7. It sets difficultyReplace and
                    // replacement but not difficultyReq, so the switch to Sauria_Sup uses whatever
                    // value CardBlueprint holds for that field when it is not assigned.
                    card = CardLoader.GetCardByName("Sauria_Megal"),
                    minDifficulty = 7,
                    difficultyReplace = true,
                    replacement = CardLoader.GetCardByName("Sauria_Sup"),
                }
            };
			#endregion

			#region row 3
			List<EncounterBlueprintData.CardBlueprint> row3 = new List<EncounterBlueprintData.CardBlueprint>()
			{
				new EncounterBlueprintData.CardBlueprint
				{
					// This card is ungated, so turn 3 always plays one Sauria_Than.
					card = CardLoader.GetCardByName("Sauria_Than")
				}
            };
			#endregion
			#region row 4
			List<EncounterBlueprintData.CardBlueprint> row4 = new List<EncounterBlueprintData.CardBlueprint>()
			{
				new EncounterBlueprintData.CardBlueprint
				{
					// Turn 4 is empty below difficulty 7, plays Sauria_Styg at 7 to 11, and adds
					// Sauria_Sup from 12.
					card = CardLoader.GetCardByName("Sauria_Styg"),
                    minDifficulty = 7
                },
                new EncounterBlueprintData.CardBlueprint
                {
                    card = CardLoader.GetCardByName("Sauria_Sup"),
                    minDifficulty = 12
                }
			};
			#endregion

			#region row 5
			List<EncounterBlueprintData.CardBlueprint> row5 = new List<EncounterBlueprintData.CardBlueprint>()
			{
				new EncounterBlueprintData.CardBlueprint
				{
					// One Sauria_Proc always plays, and a second is added from difficulty 7.
					card = CardLoader.GetCardByName("Sauria_Proc")
				},
                new EncounterBlueprintData.CardBlueprint
                {
                    card = CardLoader.GetCardByName("Sauria_Proc"),
                    minDifficulty = 7
                }
			};
			#endregion

			#region row 6
			List<EncounterBlueprintData.CardBlueprint> row6 = new List<EncounterBlueprintData.CardBlueprint>()
			{
                new EncounterBlueprintData.CardBlueprint
                {
                    // Turn 6 is empty below difficulty 10, while turn 7 below always plays a
                    // Megal, so from 10 both turns bring one.
                    card = CardLoader.GetCardByName("Sauria_Megal"),
                    minDifficulty = 10
                }
			};
			#endregion

			#region row 7
			List<EncounterBlueprintData.CardBlueprint> row7 = new List<EncounterBlueprintData.CardBlueprint>()
			{
				new EncounterBlueprintData.CardBlueprint
				{
					card = CardLoader.GetCardByName("Sauria_Megal")
				}
			};
			#endregion

			#region row 8
			List<EncounterBlueprintData.CardBlueprint> row8 = new List<EncounterBlueprintData.CardBlueprint>()
			{
				new EncounterBlueprintData.CardBlueprint
				{
					// The three entries are staggered: Than from 10, Sup from 13 and Brachio from
					// 15. Below 10 this turn is empty, and at 15 and above it plays all three.
					card = CardLoader.GetCardByName("Sauria_Than"),
                    minDifficulty = 10
				},
                new EncounterBlueprintData.CardBlueprint
                {
                    card = CardLoader.GetCardByName("Sauria_Sup"),
                    minDifficulty = 13
                },
                new EncounterBlueprintData.CardBlueprint
                {
                    card = CardLoader.GetCardByName("Sauria_Brachio"),
                    minDifficulty = 15
                },
			};
			#endregion

			#region row 9
			List<EncounterBlueprintData.CardBlueprint> row9 = new List<EncounterBlueprintData.CardBlueprint>()
			{
				new EncounterBlueprintData.CardBlueprint
				{
					// The two entries are identical and each places its own card, so turn 9 plays
					// nothing below difficulty 12 and two Sauria_Mutta from 12.
					card = CardLoader.GetCardByName("Sauria_Mutta"),
					minDifficulty = 12
				},
                new EncounterBlueprintData.CardBlueprint
                {
                    card = CardLoader.GetCardByName("Sauria_Mutta"),
                    minDifficulty = 12
                }
			};
			#endregion
			// Nine turns in list order; the position of each row sets the turn on which it plays.
			List<List<EncounterBlueprintData.CardBlueprint>> rows = new List<List<EncounterBlueprintData.CardBlueprint>>()
            {
                row1,
                row2,
                row3,
                row4,
                row5,
                row6,
                row7,
                row8,
                row9
            };
            #endregion

            // Arguments are positional, with the fixed numbers 0 and 30 between useBloodAsBones
            // and the deck. The result is registered by the next two calls.
            var blueprint = Encounters.BuildBlueprint(name, playerTribes, abilities, useBloodAsBones, 0, 30, playerDeck, rows);

            //Give blueprint its Id and put it inside EncounterBlueprintData.all
            EncounterManager.Add(blueprint);

            // Adds the registered blueprint to the Alpine region, the same region Bird2Enc uses.
            RegionExtensions.AddEncounters(Encounters.GetRegionData(region), blueprint);
        }
    }
}
