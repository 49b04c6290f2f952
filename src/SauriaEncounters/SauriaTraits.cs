/*
 * Registers four enemy encounters, each built by a static AddEncounter method in its own class,
 * and nothing in this file calls them. Each method gathers an encounter name, a region name, a
 * tribe list and an ability list. It then builds an outer list of CardBlueprint lists. Each
 * CardBlueprint names a card and can add a minimum difficulty below which the card is left out,
 * plus a difficulty at or above which it is swapped for a replacement card. Everything goes to
 * Encounters.BuildBlueprint, the result is registered with EncounterManager.Add, and the same
 * object is then attached to a region looked up by name. The methods share no fields, and every
 * card is fetched with CardLoader.GetCardByName when the method runs, not when the encounter is
 * played.
 */
using DiskCardGame;
using InscryptionAPI.Card;
using InscryptionAPI.Encounters;
using InscryptionAPI.Regions;
using System.Collections.Generic;
using UnityEngine;

namespace SauriaEncounters
{
	/// <summary>
	/// Alpine reptile encounter whose opening lists turn Sauria_Gal into Tricera variants as
	/// difficulty rises and whose last three lists are built around Sauria_Dryo.
	/// </summary>
	public class TRexEnc
	{
		/// <summary>
		/// Steps run in a fixed order: cards are looked up and grouped, the blueprint is built, the
		/// blueprint is registered, and then that same object is attached to the region.
		/// </summary>
		public static void AddEncounter()
		{
			string encounter = "TRex";
			string region = "Alpine";
			List<Tribe> tribes = new List<Tribe>();
			tribes.Add(Tribe.Reptile);
			// Mixes a base-game Ability value with a static field from another plugin; that field
			// is read at the moment this line runs.
			List<Ability> abilities = new List<Ability> {Ability.Sacrificial,NevernamedsSigils.ReturnStrike.ability};
			bool randomEncounter = false;
			// Every method in this file passes the same nine "none" arguments and hands the result
			// unchanged to BuildBlueprint as rnd.
			List<CardInfo> rnd = Encounters.AddRandomCards("none", "none", "none", "none", "none", "none", "none", "none", "none");
			// The order of the outer list comes from the blueprint.Add calls at the end of the
			// method, not from the order the inner lists are declared in, so moving those calls
			// reorders the encounter.
			List<List<EncounterBlueprintData.CardBlueprint>> blueprint = new List<List<EncounterBlueprintData.CardBlueprint>>();

			List<EncounterBlueprintData.CardBlueprint> list = new List<EncounterBlueprintData.CardBlueprint>();
			// With no minDifficulty this entry counts at any difficulty. With difficultyReq 15,
			// difficulty 14 keeps Sauria_Gal and difficulty 15 or above gives Sauria_Tricera.
			list.Add(new EncounterBlueprintData.CardBlueprint
			{
				card = CardLoader.GetCardByName("Sauria_Gal"),
				difficultyReplace = true,
				difficultyReq = 15,
				replacement = CardLoader.GetCardByName("Sauria_Tricera")
			});
			List<EncounterBlueprintData.CardBlueprint> list2 = new List<EncounterBlueprintData.CardBlueprint>();
			// Two thresholds apply: below 5 the entry is left out, from 5 to 9 it is Sauria_Gal,
			// and at 10 or above it becomes Sauria_TriceraB.
			list2.Add(new EncounterBlueprintData.CardBlueprint
			{
				card = CardLoader.GetCardByName("Sauria_Gal"),
				minDifficulty = 5,
				difficultyReplace = true,
				difficultyReq = 10,
				replacement = CardLoader.GetCardByName("Sauria_TriceraB")
			});
			List<EncounterBlueprintData.CardBlueprint> list3 = new List<EncounterBlueprintData.CardBlueprint>();
			list3.Add(new EncounterBlueprintData.CardBlueprint
			{
				card = CardLoader.GetCardByName("Sauria_Gal"),
				difficultyReplace = true,
				difficultyReq = 10,
				replacement = CardLoader.GetCardByName("Sauria_Tricera")
			});
			// Each entry in list3 has its own thresholds. At difficulty 12 the first entry is
			// already Sauria_Tricera (req 10) while this one is still Sauria_Gal (req 15). At 4
			// only the first entry appears.
			list3.Add(new EncounterBlueprintData.CardBlueprint
			{
				card = CardLoader.GetCardByName("Sauria_Gal"),
				minDifficulty = 5,
				difficultyReplace = true,
				difficultyReq = 15,
				replacement = CardLoader.GetCardByName("Sauria_TriceraB")
			});
			// difficultyReq 20 is the highest threshold in this method, so this Sauria_Gal holds
			// out longest before turning into Sauria_Tricera.
			List<EncounterBlueprintData.CardBlueprint> list4 = new List<EncounterBlueprintData.CardBlueprint>();
			list4.Add(new EncounterBlueprintData.CardBlueprint
			{
				card = CardLoader.GetCardByName("Sauria_Gal"),
				difficultyReplace = true,
				difficultyReq = 20,
				replacement = CardLoader.GetCardByName("Sauria_Tricera")
			});
			List<EncounterBlueprintData.CardBlueprint> list5 = new List<EncounterBlueprintData.CardBlueprint>();
			// This entry has no replacement, so only minDifficulty matters: at 9 list5 adds
			// nothing, and at 10 or above it adds Sauria_Toro.
			list5.Add(new EncounterBlueprintData.CardBlueprint
			{
				card = CardLoader.GetCardByName("Sauria_Toro"),
				minDifficulty = 10
			});
			// list6 and list7 get no entries, yet both are still added to the outer list, so two
			// empty positions sit between list5 and list9.
			List<EncounterBlueprintData.CardBlueprint> list6 = new List<EncounterBlueprintData.CardBlueprint>();

			List<EncounterBlueprintData.CardBlueprint> list7 = new List<EncounterBlueprintData.CardBlueprint>();

			List<EncounterBlueprintData.CardBlueprint> list9 = new List<EncounterBlueprintData.CardBlueprint>();
			// Worked example for list9. At difficulty 4 it holds Qia and one Dryo; at 10 it holds
			// Qia and three Dryos, because the Dryo entries need 0, 5 and 10; at 15 it holds Trex
			// and three Gals.
			list9.Add(new EncounterBlueprintData.CardBlueprint
			{
				card = CardLoader.GetCardByName("Sauria_Qia"),
				difficultyReplace = true,
				difficultyReq = 15,
				replacement = CardLoader.GetCardByName("Sauria_Trex")
			});
			list9.Add(new EncounterBlueprintData.CardBlueprint
			{
				card = CardLoader.GetCardByName("Sauria_Dryo"),
				difficultyReplace = true,
				difficultyReq = 15,
				replacement = CardLoader.GetCardByName("Sauria_Gal")
			});
			list9.Add(new EncounterBlueprintData.CardBlueprint
			{
				card = CardLoader.GetCardByName("Sauria_Dryo"),
				minDifficulty = 5,
				difficultyReplace = true,
				difficultyReq = 15,
				replacement = CardLoader.GetCardByName("Sauria_Gal")
			});
			list9.Add(new EncounterBlueprintData.CardBlueprint
			{
				card = CardLoader.GetCardByName("Sauria_Dryo"),
				minDifficulty = 10,
				difficultyReplace = true,
				difficultyReq = 15,
				replacement = CardLoader.GetCardByName("Sauria_Gal")
			});
			// list10 and list11 repeat the three Dryo entries of list9 without the Qia entry. Each
			// list creates its own CardBlueprint objects, so editing one leaves the others
			// unchanged.
			List<EncounterBlueprintData.CardBlueprint> list10 = new List<EncounterBlueprintData.CardBlueprint>();
			list10.Add(new EncounterBlueprintData.CardBlueprint
			{
				card = CardLoader.GetCardByName("Sauria_Dryo"),
				difficultyReplace = true,
				difficultyReq = 15,
				replacement = CardLoader.GetCardByName("Sauria_Gal")
			});
			list10.Add(new EncounterBlueprintData.CardBlueprint
			{
				card = CardLoader.GetCardByName("Sauria_Dryo"),
				minDifficulty = 5,
				difficultyReplace = true,
				difficultyReq = 15,
				replacement = CardLoader.GetCardByName("Sauria_Gal")
			});
			list10.Add(new EncounterBlueprintData.CardBlueprint
			{
				card = CardLoader.GetCardByName("Sauria_Dryo"),
				minDifficulty = 10,
				difficultyReplace = true,
				difficultyReq = 15,
				replacement = CardLoader.GetCardByName("Sauria_Gal")
			});
			List<EncounterBlueprintData.CardBlueprint> list11 = new List<EncounterBlueprintData.CardBlueprint>();
			list11.Add(new EncounterBlueprintData.CardBlueprint
			{
				card = CardLoader.GetCardByName("Sauria_Dryo"),
				difficultyReplace = true,
				difficultyReq = 15,
				replacement = CardLoader.GetCardByName("Sauria_Gal")
			});
			list11.Add(new EncounterBlueprintData.CardBlueprint
			{
				card = CardLoader.GetCardByName("Sauria_Dryo"),
				minDifficulty = 5,
				difficultyReplace = true,
				difficultyReq = 15,
				replacement = CardLoader.GetCardByName("Sauria_Gal")
			});
			list11.Add(new EncounterBlueprintData.CardBlueprint
			{
				card = CardLoader.GetCardByName("Sauria_Dryo"),
				minDifficulty = 10,
				difficultyReplace = true,
				difficultyReq = 15,
				replacement = CardLoader.GetCardByName("Sauria_Gal")
			});
			// This order sets the encounter's sequence: the five Gal/Toro lists, the two empty
			// lists, then the three Dryo lists.
			blueprint.Add(list);
			blueprint.Add(list2);
			blueprint.Add(list3);
			blueprint.Add(list4);
			blueprint.Add(list5);
			blueprint.Add(list6);
			blueprint.Add(list7);
			blueprint.Add(list9);
			blueprint.Add(list10);
			blueprint.Add(list11);
			// This call passes 5 where the other three methods pass 0, and all four pass 30.
			EncounterBlueprintData encounterBlueprintData = Encounters.BuildBlueprint(encounter, tribes, abilities, randomEncounter, 5, 30, rnd, blueprint);
			// The same blueprint object is both registered here and given to the region on the
			// next line.
			EncounterManager.Add(encounterBlueprintData);
			RegionExtensions.AddEncounters(Encounters.GetRegionData(region), encounterBlueprintData);
		}
	}
	/// <summary>
	/// Forest reptile encounter named "Duckbills", built mostly from Sauria_Para and Sauria_ParaB
	/// entries that change into other cards at difficulty 15.
	/// </summary>
	public class HadroEnc
	{
		public static void AddEncounter()
		{
			string encounter = "Duckbills";
			string region = "Forest";
			List<Tribe> tribes = new List<Tribe>();
			tribes.Add(Tribe.Reptile);
			// The ability list is empty, unlike the TRex and Fish encounters.
			List<Ability> abilities = new List<Ability> { };
			bool randomEncounter = false;
			List<CardInfo> rnd = Encounters.AddRandomCards("none", "none", "none", "none", "none", "none", "none", "none", "none");
			List<List<EncounterBlueprintData.CardBlueprint>> blueprint = new List<List<EncounterBlueprintData.CardBlueprint>>();

			List<EncounterBlueprintData.CardBlueprint> list = new List<EncounterBlueprintData.CardBlueprint>();
			// list and list2 hold identical entries: Sauria_ParaB below difficulty 15, Sauria_Para
			// at 15 or above.
			list.Add(new EncounterBlueprintData.CardBlueprint
			{
				card = CardLoader.GetCardByName("Sauria_ParaB"),
				difficultyReplace = true,
				difficultyReq = 15,
				replacement = CardLoader.GetCardByName("Sauria_Para")
			});
			List<EncounterBlueprintData.CardBlueprint> list2 = new List<EncounterBlueprintData.CardBlueprint>();
			list2.Add(new EncounterBlueprintData.CardBlueprint
			{
				card = CardLoader.GetCardByName("Sauria_ParaB"),
				difficultyReplace = true,
				difficultyReq = 15,
				replacement = CardLoader.GetCardByName("Sauria_Para")
			});
			List<EncounterBlueprintData.CardBlueprint> list3 = new List<EncounterBlueprintData.CardBlueprint>();
			// Worked example for list3. At difficulty 3 only Sauria_Para appears, because this
			// entry needs 5. From 5 to 14 both ParaB and Para appear. At 15 or above they become
			// Ou and Olo.
			list3.Add(new EncounterBlueprintData.CardBlueprint
			{
				card = CardLoader.GetCardByName("Sauria_ParaB"),
				minDifficulty = 5,
				difficultyReplace = true,
				difficultyReq = 15,
				replacement = CardLoader.GetCardByName("Sauria_Ou")
			});
			list3.Add(new EncounterBlueprintData.CardBlueprint
			{
				card = CardLoader.GetCardByName("Sauria_Para"),
				difficultyReplace = true,
				difficultyReq = 15,
				replacement = CardLoader.GetCardByName("Sauria_Olo")
			});
			// list4 stays empty but is still added, so it keeps a position between list3 and
			// list6.
			List<EncounterBlueprintData.CardBlueprint> list4 = new List<EncounterBlueprintData.CardBlueprint>();

			List<EncounterBlueprintData.CardBlueprint> list6 = new List<EncounterBlueprintData.CardBlueprint>();
			list6.Add(new EncounterBlueprintData.CardBlueprint
			{
				card = CardLoader.GetCardByName("Sauria_Para"),
				difficultyReplace = true,
				difficultyReq = 15,
				replacement = CardLoader.GetCardByName("Sauria_Lam")
			});
			List<EncounterBlueprintData.CardBlueprint> list7 = new List<EncounterBlueprintData.CardBlueprint>();
			// list7 and list8 hold the same entry, so below difficulty 5 both add nothing. From 5
			// to 14 each adds Sauria_Gal, and from 15 each adds Sauria_Ou.
			list7.Add(new EncounterBlueprintData.CardBlueprint
			{
				card = CardLoader.GetCardByName("Sauria_Gal"),
				minDifficulty = 5,
				difficultyReplace = true,
				difficultyReq = 15,
				replacement = CardLoader.GetCardByName("Sauria_Ou")
			});
			List<EncounterBlueprintData.CardBlueprint> list8 = new List<EncounterBlueprintData.CardBlueprint>();
			list8.Add(new EncounterBlueprintData.CardBlueprint
			{
				card = CardLoader.GetCardByName("Sauria_Gal"),
				minDifficulty = 5,
				difficultyReplace = true,
				difficultyReq = 15,
				replacement = CardLoader.GetCardByName("Sauria_Ou")
			});
			List<EncounterBlueprintData.CardBlueprint> list9 = new List<EncounterBlueprintData.CardBlueprint>();
			// The only list in this method whose card is neither a Para variant nor Gal: Sauria_Ed
			// below difficulty 15, Sauria_Shan from 15.
			list9.Add(new EncounterBlueprintData.CardBlueprint
			{
				card = CardLoader.GetCardByName("Sauria_Ed"),
				difficultyReplace = true,
				difficultyReq = 15,
				replacement = CardLoader.GetCardByName("Sauria_Shan")
			});

			blueprint.Add(list);
			blueprint.Add(list2);
			blueprint.Add(list3);
			blueprint.Add(list4);
			blueprint.Add(list6);
			blueprint.Add(list7);
			blueprint.Add(list8);
			blueprint.Add(list9);
			// Passes 0 and 30, like the Eggs and Fish encounters.
			EncounterBlueprintData encounterBlueprintData = Encounters.BuildBlueprint(encounter, tribes, abilities, randomEncounter, 0, 30, rnd, blueprint);
			EncounterManager.Add(encounterBlueprintData);
			RegionExtensions.AddEncounters(Encounters.GetRegionData(region), encounterBlueprintData);
		}
	}
	/// <summary>
	/// Forest reptile encounter built around Sauria_Egg entries, most of which turn into other
	/// cards once difficulty reaches 10 or 15.
	/// </summary>
	public class EggsEnc
	{
		public static void AddEncounter()
		{
			string encounter = "Eggs";
			string region = "Forest";
			List<Tribe> tribes = new List<Tribe>();
			tribes.Add(Tribe.Reptile);
			List<Ability> abilities = new List<Ability> { };
			bool randomEncounter = false;
			List<CardInfo> rnd = Encounters.AddRandomCards("none", "none", "none", "none", "none", "none", "none", "none", "none");
			List<List<EncounterBlueprintData.CardBlueprint>> blueprint = new List<List<EncounterBlueprintData.CardBlueprint>>();

			List<EncounterBlueprintData.CardBlueprint> list = new List<EncounterBlueprintData.CardBlueprint>();
			// Worked example for list. At difficulty 3 it holds one Egg; at 7 two Eggs; at 10 or
			// above Sauria_TriceraB and Sauria_Oviraptor.
			list.Add(new EncounterBlueprintData.CardBlueprint
			{
				card = CardLoader.GetCardByName("Sauria_Egg"),
				difficultyReplace = true,
				difficultyReq = 10,
				replacement = CardLoader.GetCardByName("Sauria_TriceraB")
			});
			list.Add(new EncounterBlueprintData.CardBlueprint
			{
				card = CardLoader.GetCardByName("Sauria_Egg"),
				minDifficulty = 5,
				difficultyReplace = true,
				difficultyReq = 10,
				replacement = CardLoader.GetCardByName("Sauria_Oviraptor")
			});
			List<EncounterBlueprintData.CardBlueprint> list2 = new List<EncounterBlueprintData.CardBlueprint>();
			// Same shape as list, but the unconditional Egg turns into Sauria_ParaB instead of
			// Sauria_TriceraB.
			list2.Add(new EncounterBlueprintData.CardBlueprint
			{
				card = CardLoader.GetCardByName("Sauria_Egg"),
				difficultyReplace = true,
				difficultyReq = 10,
				replacement = CardLoader.GetCardByName("Sauria_ParaB")
			});
			list2.Add(new EncounterBlueprintData.CardBlueprint
			{
				card = CardLoader.GetCardByName("Sauria_Egg"),
				minDifficulty = 5,
				difficultyReplace = true,
				difficultyReq = 10,
				replacement = CardLoader.GetCardByName("Sauria_Oviraptor")
			});
			List<EncounterBlueprintData.CardBlueprint> list3 = new List<EncounterBlueprintData.CardBlueprint>();
			// The second entry uses difficultyReq 12, the only 12 in this file. At difficulty 12
			// to 14 list3 holds Oviraptor and TrexB, and at 15 Maiasaura and TrexB.
			list3.Add(new EncounterBlueprintData.CardBlueprint
			{
				card = CardLoader.GetCardByName("Sauria_Oviraptor"),
				difficultyReplace = true,
				difficultyReq = 15,
				replacement = CardLoader.GetCardByName("Sauria_Maiasaura")
			});
			list3.Add(new EncounterBlueprintData.CardBlueprint
			{
				card = CardLoader.GetCardByName("Sauria_Egg"),
				minDifficulty = 5,
				difficultyReplace = true,
				difficultyReq = 12,
				replacement = CardLoader.GetCardByName("Sauria_TrexB")
			});
			List<EncounterBlueprintData.CardBlueprint> list4 = new List<EncounterBlueprintData.CardBlueprint>();
			// One unconditional Egg that becomes Sauria_BrachioB at difficulty 10.
			list4.Add(new EncounterBlueprintData.CardBlueprint
			{
				card = CardLoader.GetCardByName("Sauria_Egg"),
				difficultyReplace = true,
				difficultyReq = 10,
				replacement = CardLoader.GetCardByName("Sauria_BrachioB")
			});
			List<EncounterBlueprintData.CardBlueprint> list5 = new List<EncounterBlueprintData.CardBlueprint>();
			// The minDifficulty values 5, 7 and 8 add cards one at a time. At 6 only Oviraptor
			// appears; at 7 one Egg joins it; at 8 and 9 two Eggs; from 10 both Eggs are ParaB;
			// from 15 Oviraptor becomes Maiasaura.
			list5.Add(new EncounterBlueprintData.CardBlueprint
			{
				card = CardLoader.GetCardByName("Sauria_Oviraptor"),
				minDifficulty = 5,
				difficultyReplace = true,
				difficultyReq = 15,
				replacement = CardLoader.GetCardByName("Sauria_Maiasaura")
			});
			list5.Add(new EncounterBlueprintData.CardBlueprint
			{
				card = CardLoader.GetCardByName("Sauria_Egg"),
				minDifficulty = 7,
				difficultyReplace = true,
				difficultyReq = 10,
				replacement = CardLoader.GetCardByName("Sauria_ParaB")
			});
			list5.Add(new EncounterBlueprintData.CardBlueprint
			{
				card = CardLoader.GetCardByName("Sauria_Egg"),
				minDifficulty = 8,
				difficultyReplace = true,
				difficultyReq = 10,
				replacement = CardLoader.GetCardByName("Sauria_ParaB")
			});
			List<EncounterBlueprintData.CardBlueprint> list6 = new List<EncounterBlueprintData.CardBlueprint>();
			// Neither entry has a replacement, so these stay Eggs at every difficulty: one Egg
			// below 5 and two from 5.
			list6.Add(new EncounterBlueprintData.CardBlueprint
			{
				card = CardLoader.GetCardByName("Sauria_Egg"),
				minDifficulty = 5
			});
			list6.Add(new EncounterBlueprintData.CardBlueprint
			{
				card = CardLoader.GetCardByName("Sauria_Egg")
			});
			List<EncounterBlueprintData.CardBlueprint> list7 = new List<EncounterBlueprintData.CardBlueprint>();
			// Both Eggs become Sauria_Croc2 at 15, but the second needs difficulty 8 to appear at
			// all.
			list7.Add(new EncounterBlueprintData.CardBlueprint
			{
				card = CardLoader.GetCardByName("Sauria_Egg"),
				difficultyReplace = true,
				difficultyReq = 15,
				replacement = CardLoader.GetCardByName("Sauria_Croc2")
			});
			list7.Add(new EncounterBlueprintData.CardBlueprint
			{
				card = CardLoader.GetCardByName("Sauria_Egg"),
				minDifficulty = 8,
				difficultyReplace = true,
				difficultyReq = 15,
				replacement = CardLoader.GetCardByName("Sauria_Croc2")
			});
			List<EncounterBlueprintData.CardBlueprint> list8 = new List<EncounterBlueprintData.CardBlueprint>();
			// Below difficulty 5 this list is empty. From 15 its Croc2 becomes Croc3, the one
			// entry in this method that replaces Croc2.
			list8.Add(new EncounterBlueprintData.CardBlueprint
			{
				card = CardLoader.GetCardByName("Sauria_Croc2"),
				minDifficulty = 5,
				difficultyReplace = true,
				difficultyReq = 15,
				replacement = CardLoader.GetCardByName("Sauria_Croc3")
			});
			blueprint.Add(list);
			blueprint.Add(list2);
			blueprint.Add(list3);
			blueprint.Add(list4);
			blueprint.Add(list5);
			blueprint.Add(list6);
			blueprint.Add(list7);
			blueprint.Add(list8);
			// Passes the same 0 and 30 as the Duckbills encounter.
			EncounterBlueprintData encounterBlueprintData = Encounters.BuildBlueprint(encounter, tribes, abilities, randomEncounter, 0, 30, rnd, blueprint);
			EncounterManager.Add(encounterBlueprintData);
			RegionExtensions.AddEncounters(Encounters.GetRegionData(region), encounterBlueprintData);
		}
	}
	/// <summary>
	/// Wetlands encounter whose tribe and one ability come from static fields of other plugins, not
	/// from base-game enums.
	/// </summary>
	public class FishEnc
	{
		public static void AddEncounter()
		{
			string encounter = "Fish";
			string region = "Wetlands";
			List<Tribe> tribes = new List<Tribe>();
			// The tribe value is read from another plugin's static field when this line runs, not
			// from the Tribe enum.
			tribes.Add(BundleOfTotems.Plugin.AquaticTribe);
			// Pairs the base-game Submerge ability with a static ability field from another
			// plugin.
			List<Ability> abilities = new List<Ability> {Ability.Submerge, NevernamedsSigils.TrainedSwimmer.ability};
			bool randomEncounter = false;
			List<CardInfo> rnd = Encounters.AddRandomCards("none", "none", "none", "none", "none", "none", "none", "none", "none");
			List<List<EncounterBlueprintData.CardBlueprint>> blueprint = new List<List<EncounterBlueprintData.CardBlueprint>>();

			List<EncounterBlueprintData.CardBlueprint> list = new List<EncounterBlueprintData.CardBlueprint>();
			// Sauria_Tik below difficulty 10 and Sauria_Mawsonia from 10. list4 repeats this same
			// entry as its first item.
			list.Add(new EncounterBlueprintData.CardBlueprint
			{
				card = CardLoader.GetCardByName("Sauria_Tik"),
				difficultyReplace = true,
				difficultyReq = 10,
				replacement = CardLoader.GetCardByName("Sauria_Mawsonia")
			});
			List<EncounterBlueprintData.CardBlueprint> list2 = new List<EncounterBlueprintData.CardBlueprint>();
			// Worked example for list2. At difficulty 4 it holds only Catt; from 5 to 9 Catt and
			// Asp; from 10 Anomalo and Protos.
			list2.Add(new EncounterBlueprintData.CardBlueprint
			{
				card = CardLoader.GetCardByName("Sauria_Catt"),
				difficultyReplace = true,
				difficultyReq = 10,
				replacement = CardLoader.GetCardByName("Sauria_Anomalo")
			});
			list2.Add(new EncounterBlueprintData.CardBlueprint
			{
				card = CardLoader.GetCardByName("Sauria_Asp"),
				minDifficulty = 5,
				difficultyReplace = true,
				difficultyReq = 10,
				replacement = CardLoader.GetCardByName("Sauria_Protos")
			});
			List<EncounterBlueprintData.CardBlueprint> list3 = new List<EncounterBlueprintData.CardBlueprint>();
			// The two entries have separate thresholds. From 10 to 14 list3 holds Protos and
			// Protos, because the Asp entry switches at 10. From 15 the first entry is Liop while
			// the second is still Protos.
			list3.Add(new EncounterBlueprintData.CardBlueprint
			{
				card = CardLoader.GetCardByName("Sauria_Protos"),
				difficultyReplace = true,
				difficultyReq = 15,
				replacement = CardLoader.GetCardByName("Sauria_Liop")
			});
			list3.Add(new EncounterBlueprintData.CardBlueprint
			{
				card = CardLoader.GetCardByName("Sauria_Asp"),
				minDifficulty = 5,
				difficultyReplace = true,
				difficultyReq = 10,
				replacement = CardLoader.GetCardByName("Sauria_Protos")
			});
			List<EncounterBlueprintData.CardBlueprint> list4 = new List<EncounterBlueprintData.CardBlueprint>();
			list4.Add(new EncounterBlueprintData.CardBlueprint
			{
				card = CardLoader.GetCardByName("Sauria_Tik"),
				difficultyReplace = true,
				difficultyReq = 10,
				replacement = CardLoader.GetCardByName("Sauria_Mawsonia")
			});
			// The second Tik needs difficulty 5 to appear and turns into Sauria_Protos, not
			// Mawsonia, at 10.
			list4.Add(new EncounterBlueprintData.CardBlueprint
			{
				card = CardLoader.GetCardByName("Sauria_Tik"),
				minDifficulty = 5,
				difficultyReplace = true,
				difficultyReq = 10,
				replacement = CardLoader.GetCardByName("Sauria_Protos")
			});
			// list5 stays empty but is still added, keeping a position between list4 and list6.
			List<EncounterBlueprintData.CardBlueprint> list5 = new List<EncounterBlueprintData.CardBlueprint>();

			List<EncounterBlueprintData.CardBlueprint> list6 = new List<EncounterBlueprintData.CardBlueprint>();
			// Sauria_Icht below difficulty 10 and Sauria_Xi from 10, the same card that list7
			// starts from.
			list6.Add(new EncounterBlueprintData.CardBlueprint
			{
				card = CardLoader.GetCardByName("Sauria_Icht"),
				difficultyReplace = true,
				difficultyReq = 10,
				replacement = CardLoader.GetCardByName("Sauria_Xi")
			});
			List<EncounterBlueprintData.CardBlueprint> list7 = new List<EncounterBlueprintData.CardBlueprint>();
			// Below difficulty 7 list7 adds nothing. From 7 to 14 it adds Sauria_Xi, and from 15
			// Sauria_Megalodon.
			list7.Add(new EncounterBlueprintData.CardBlueprint
			{
				card = CardLoader.GetCardByName("Sauria_Xi"),
				minDifficulty = 7,
				difficultyReplace = true,
				difficultyReq = 15,
				replacement = CardLoader.GetCardByName("Sauria_Megalodon")
			});
			blueprint.Add(list);
			blueprint.Add(list2);
			blueprint.Add(list3);
			blueprint.Add(list4);
			blueprint.Add(list5);
			blueprint.Add(list6);
			blueprint.Add(list7);
			// As in the other methods, the outer list passed here follows the Add calls above,
			// including the empty list5.
			EncounterBlueprintData encounterBlueprintData = Encounters.BuildBlueprint(encounter, tribes, abilities, randomEncounter, 0, 30, rnd, blueprint);
			EncounterManager.Add(encounterBlueprintData);
			RegionExtensions.AddEncounters(Encounters.GetRegionData(region), encounterBlueprintData);
		}
	}
}
