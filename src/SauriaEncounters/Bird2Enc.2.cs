/*
 * Registers one opponent encounter named MoreBird in the Alpine region, with Bird as its tribe.
 * AddEncounter fills locals in a fixed order: name, region, tribe list, an empty ability list, a
 * deck from Encounters.AddRandomCards, and ten per-turn card lists. It passes them to
 * Encounters.BuildBlueprint, registers the result with EncounterManager, and then appends that
 * same blueprint to the region returned by Encounters.GetRegionData. CardLoader looks up every
 * card by name while the method runs, so those cards must already be registered when it is called.
 * Each call builds and adds a new blueprint.
 */
using System.Collections.Generic;
using InscryptionAPI.Encounters;
using InscryptionAPI.Regions;
using DiskCardGame;
using UnityEngine;

namespace SauriaEncounters
{
    /// <summary>
    /// Has no fields and no instance state; its only member is the static AddEncounter.
    /// </summary>
    public class Bird2Enc
    {
        /// <summary>
        /// Everything is built as locals and handed off at the end, so nothing outlives the call
        /// except what BuildBlueprint, EncounterManager and the region keep.
        /// </summary>
        public static void AddEncounter()
        {
            #region base stuff

            // The encounter's name, passed first to BuildBlueprint; the other encounter classes in
            // this folder each use a different name.
            string name = "MoreBird";

            // Not used until the last line, where Encounters.GetRegionData resolves it; changing
            // this string moves the encounter to another region.
            string region = "Alpine";

            // Passed to BuildBlueprint as the encounter's tribe list, which here holds only Bird.
            List<Tribe> playerTribes = new List<Tribe>()
            {
	            Tribe.Bird
            };
            // An empty list rather than null, so BuildBlueprint receives zero abilities.
            List<Ability> abilities = new List<Ability>()
            {
				
            };

            bool useBloodAsBones = false;

            // All nine arguments are the string "none"; the returned list becomes the deck
            // argument of BuildBlueprint.
            List<CardInfo> playerDeck = Encounters.AddRandomCards("none", "none", "none", "none",
                "none", "none", "none", "none", "none");

            #endregion

            #region row building

            #region row 1
            // Each rowN list is one turn of the opponent's plan, and every CardBlueprint in it is
            // a card for that same turn. An entry with no difficulty fields is not gated, so turn
            // 1 always plays one Sauria_Gas.
            List<EncounterBlueprintData.CardBlueprint> row1 = new List<EncounterBlueprintData.CardBlueprint>()
            {
                new EncounterBlueprintData.CardBlueprint
                {
                    card = CardLoader.GetCardByName("Sauria_Gas")
                }
            };
            #endregion

            #region row 2
            List<EncounterBlueprintData.CardBlueprint> row2 = new List<EncounterBlueprintData.CardBlueprint>()
            {
                new EncounterBlueprintData.CardBlueprint
                {
                    // Worked through by difficulty: at 0 to 4 two Sauria_Othni (the third needs
                    // 5); at 5 to 9 three Othni; at 10 to 14 the third becomes Sauria_Gas; from 15
                    // the second is swapped too, leaving one Othni and two Gas.
                    card = CardLoader.GetCardByName("Sauria_Othni")
                },
                new EncounterBlueprintData.CardBlueprint
                {
                    card = CardLoader.GetCardByName("Sauria_Othni"),
                    difficultyReplace = true,
                    difficultyReq = 15,
                    replacement = CardLoader.GetCardByName("Sauria_Gas")
                },
                new EncounterBlueprintData.CardBlueprint
                {
                    card = CardLoader.GetCardByName("Sauria_Othni"),
                    minDifficulty = 5,
                    difficultyReplace = true,
                    difficultyReq = 10,
                    replacement = CardLoader.GetCardByName("Sauria_Gas") 
                }
            };
			#endregion

			#region row 3
			List<EncounterBlueprintData.CardBlueprint> row3 = new List<EncounterBlueprintData.CardBlueprint>()
			{
				new EncounterBlueprintData.CardBlueprint
				{
					// The second Sauria_Tit joins only from difficulty 10, so this turn has one
					// Tit below 10 and two from 10 on.
					card = CardLoader.GetCardByName("Sauria_Tit")
				},
                new EncounterBlueprintData.CardBlueprint
                {
                    card = CardLoader.GetCardByName("Sauria_Tit"),
                    minDifficulty = 10,
                }
            };
			#endregion
			#region row 4
			List<EncounterBlueprintData.CardBlueprint> row4 = new List<EncounterBlueprintData.CardBlueprint>()
			{
				new EncounterBlueprintData.CardBlueprint
				{
					card = CardLoader.GetCardByName("Sauria_Gas")
				}
			};
			#endregion

			#region row 5
			// Rows 5, 6 and 7 each hold a single gated card. Below difficulty 7 those three turns
			// are empty, at 7 to 9 only turn 5 plays a Tit, and from 10 all three play.
			List<EncounterBlueprintData.CardBlueprint> row5 = new List<EncounterBlueprintData.CardBlueprint>()
			{
				new EncounterBlueprintData.CardBlueprint
				{
					card = CardLoader.GetCardByName("Sauria_Tit"),
					minDifficulty = 7
				}
			};
			#endregion

			#region row 6
			List<EncounterBlueprintData.CardBlueprint> row6 = new List<EncounterBlueprintData.CardBlueprint>()
			{
				new EncounterBlueprintData.CardBlueprint
				{
					card = CardLoader.GetCardByName("Sauria_Tit"),
                    minDifficulty = 10
                }
			};
			#endregion

			#region row 7
			List<EncounterBlueprintData.CardBlueprint> row7 = new List<EncounterBlueprintData.CardBlueprint>()
			{
                new EncounterBlueprintData.CardBlueprint
                {
                    card = CardLoader.GetCardByName("Sauria_Gas"),
                    minDifficulty = 10
                }
			};
			#endregion

			#region row 8
			List<EncounterBlueprintData.CardBlueprint> row8 = new List<EncounterBlueprintData.CardBlueprint>()
			{
				new EncounterBlueprintData.CardBlueprint
				{
					// All four entries switch at difficulty 15. Below it the turn is Sauria_Utah
					// plus three Sauria_Dryo; from 15 it is Sauria_TrexF plus three AP_Chicken.
					// AP_Chicken has no Sauria_ prefix and must be registered under exactly that
					// name.
					card = CardLoader.GetCardByName("Sauria_Utah"),
                    difficultyReplace = true,
                    difficultyReq = 15,
                    replacement = CardLoader.GetCardByName("Sauria_TrexF")
                },
                new EncounterBlueprintData.CardBlueprint
                {
                    card = CardLoader.GetCardByName("Sauria_Dryo"),
                    difficultyReplace = true,
                    difficultyReq = 15,
                    replacement = CardLoader.GetCardByName("AP_Chicken")
                },
                new EncounterBlueprintData.CardBlueprint
                {
                    card = CardLoader.GetCardByName("Sauria_Dryo"),
                    difficultyReplace = true,
                    difficultyReq = 15,
                    replacement = CardLoader.GetCardByName("AP_Chicken")
                },
                new EncounterBlueprintData.CardBlueprint
                {
                    card = CardLoader.GetCardByName("Sauria_Dryo"),
                    difficultyReplace = true,
                    difficultyReq = 15,
                    replacement = CardLoader.GetCardByName("AP_Chicken")
                }
			};
			#endregion

			#region row 9
			// Rows 9 and 10 are identical: one Sauria_Gas always, a second from difficulty 5 and a
			// third from 10. Each of these turns therefore plays three Gas at difficulty 10 and
			// above.
			List<EncounterBlueprintData.CardBlueprint> row9 = new List<EncounterBlueprintData.CardBlueprint>()
			{
				new EncounterBlueprintData.CardBlueprint
				{
					card = CardLoader.GetCardByName("Sauria_Gas")
				},
				new EncounterBlueprintData.CardBlueprint
				{
					card = CardLoader.GetCardByName("Sauria_Gas"),
					minDifficulty = 5
				},
				new EncounterBlueprintData.CardBlueprint
				{
					card = CardLoader.GetCardByName("Sauria_Gas"),
					minDifficulty = 10
				}
			};
			#endregion
			#region row 10
			List<EncounterBlueprintData.CardBlueprint> row10 = new List<EncounterBlueprintData.CardBlueprint>()
			{
				new EncounterBlueprintData.CardBlueprint
				{
					card = CardLoader.GetCardByName("Sauria_Gas")
				},
				new EncounterBlueprintData.CardBlueprint
				{
					card = CardLoader.GetCardByName("Sauria_Gas"),
					minDifficulty = 5
				},
				new EncounterBlueprintData.CardBlueprint
				{
					card = CardLoader.GetCardByName("Sauria_Gas"),
					minDifficulty = 10
				}
			};
			#endregion
			// The position in this list is the turn order. Inserting or removing a row shifts
			// every later turn.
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
                row9,
                row10
            };
            #endregion

            // The arguments are positional: name, tribes, abilities, the bool, the fixed numbers 0
            // and 30, the deck, then the rows. The returned blueprint is the object both
            // registrations below receive.
            var blueprint = Encounters.BuildBlueprint(name, playerTribes, abilities, useBloodAsBones, 0, 30, playerDeck, rows);

            //Give blueprint its Id and put it inside EncounterBlueprintData.all
            EncounterManager.Add(blueprint);

            // Appends the blueprint that EncounterManager.Add just received to the region named
            // above, so the encounter can be picked there.
            RegionExtensions.AddEncounters(Encounters.GetRegionData(region), blueprint);
        }
    }
}
