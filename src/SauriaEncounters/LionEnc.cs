/*
 * Defines the "Lion" encounter for the feline tribe: eight turns of enemy card blueprints, several
 * of them gated or upgraded by difficulty. These go to Encounters.BuildEncounter together with the
 * tribe list, an empty ability list and a non-boss flag. Cards are looked up by name through
 * CardLoader.GetCardByName, so every named card must already be registered when AddEncounter runs.
 */
using System.Collections.Generic;
using DiskCardGame;
using HarmonyLib;
using SpecialNodeHandler = DiskCardGame.SpecialNodeHandler;
using InscryptionAPI.Card;
using SauriaSigils;

namespace SauriaEncounters
{
	public class LionEnc
	{
		public static void AddEncounter()
		{
			string name = "Lion";

			// ------------------CARD TYPES AND DIFFICULTY------------------

			List<Tribe> tribelist = new List<Tribe>();
			tribelist.Add(BundleOfTotems.Plugin.FelineTribe);

			List<Ability> abilities = new List<Ability>();

			bool BossBattle = false;

			List<CardInfo> RandomCards = Encounters.AddRandomCards("none", "none", "none", "none", "none", "none", "none", "none", "none");

			// Each inner list is one turn, in order. A blueprint with minDifficulty appears only
			// when the difficulty is at least that value. difficultyReplace swaps in the
			// replacement once the difficulty reaches difficultyReq.
			List<List<EncounterBlueprintData.CardBlueprint>> Enemy_Buildout = new List<List<EncounterBlueprintData.CardBlueprint>>
			{
			new List<EncounterBlueprintData.CardBlueprint>
				{
					// For example, at difficulty 12 this blueprint becomes an adult American Lion
					// and the next one adds a cub, so turn one plays two cards. At difficulty 5,
					// only one cub comes.
					new EncounterBlueprintData.CardBlueprint{
						card = CardLoader.GetCardByName("Sauria_ALionB"),
						difficultyReplace = true, 
    					difficultyReq = 10, 
    					replacement = CardLoader.GetCardByName("Sauria_ALion")
						},
					new EncounterBlueprintData.CardBlueprint{
						card = CardLoader.GetCardByName("Sauria_ALionB"), 
						minDifficulty = 10, 
						},
				},
			 new List<EncounterBlueprintData.CardBlueprint>
				{
					new EncounterBlueprintData.CardBlueprint{
						// In turn two, the Sauria_Tit card always comes, plus a cub from
						// difficulty 7.
						card = CardLoader.GetCardByName("Sauria_Tit"),
						},
					new EncounterBlueprintData.CardBlueprint{
						card = CardLoader.GetCardByName("Sauria_ALionB"),
						minDifficulty = 7
						},
				},
			 new List<EncounterBlueprintData.CardBlueprint>
				{
					new EncounterBlueprintData.CardBlueprint{
						card = CardLoader.GetCardByName("Sauria_Tit"),
						minDifficulty = 7
						},
					new EncounterBlueprintData.CardBlueprint{
						card = CardLoader.GetCardByName("Sauria_ALion"), 
						minDifficulty = 15
						},
				},
			 new List<EncounterBlueprintData.CardBlueprint>
				{
					new EncounterBlueprintData.CardBlueprint{
						// Turn four is a single cub with no difficulty gate.
						card = CardLoader.GetCardByName("Sauria_ALionB"), 
						},
				},
			 new List<EncounterBlueprintData.CardBlueprint>
				{
					new EncounterBlueprintData.CardBlueprint{
						// Turn five holds up to three cards: two Sauria_Tit cards from difficulty
						// 10 and 12, and a cub from 10 that becomes the adult from 15.
						card = CardLoader.GetCardByName("Sauria_Tit"),
						minDifficulty = 10
						},
					new EncounterBlueprintData.CardBlueprint{
						card = CardLoader.GetCardByName("Sauria_Tit"),
						minDifficulty = 12, 
						},
					new EncounterBlueprintData.CardBlueprint{
						card = CardLoader.GetCardByName("Sauria_ALionB"), 
						minDifficulty = 10,
						difficultyReplace = true, 
    					difficultyReq = 15, 
    					replacement = CardLoader.GetCardByName("Sauria_ALion")
						},
				},
			 new List<EncounterBlueprintData.CardBlueprint>
				{
					new EncounterBlueprintData.CardBlueprint{
						card = CardLoader.GetCardByName("Sauria_Tit"),
						minDifficulty = 12
						},
					new EncounterBlueprintData.CardBlueprint{
						card = CardLoader.GetCardByName("Sauria_ALionB")
						},
				},
			 new List<EncounterBlueprintData.CardBlueprint>
				{
					new EncounterBlueprintData.CardBlueprint{
						card = CardLoader.GetCardByName("Sauria_ALion"),
						minDifficulty = 10,
						},
					new EncounterBlueprintData.CardBlueprint{
						card = CardLoader.GetCardByName("Sauria_Homot"),
						minDifficulty = 12, 
						},
				},
			 new List<EncounterBlueprintData.CardBlueprint>
				{
					new EncounterBlueprintData.CardBlueprint{
						// The last turn adds Sauria_Homot at 12 and a second one at 15, so below
						// difficulty 12 this turn plays nothing.
						card = CardLoader.GetCardByName("Sauria_Homot"),
						minDifficulty = 12, 
						},
					new EncounterBlueprintData.CardBlueprint{
						card = CardLoader.GetCardByName("Sauria_Homot"),
						minDifficulty = 15, 
						},
				},
			};

			Encounters.BuildEncounter(name, tribelist, abilities, BossBattle, 0, 30, RandomCards, Enemy_Buildout);

		}
	}
}
