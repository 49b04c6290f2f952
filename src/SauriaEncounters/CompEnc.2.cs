/*
 * Builds a reptile encounter made almost wholly of Sauria_Comp cards over nine turns and adds it
 * to a base game region. Each turn is a list of card blueprints, and many entries carry a
 * minDifficulty, so the number of cards per turn grows as difficulty rises. The turn lists go in
 * order into one master list and through Encounters.BuildBlueprint, and the blueprint is then
 * passed to EncounterManager.Add and to the region found by name.
 */
using System.Collections.Generic;
using BepInEx;
using DiskCardGame;
using APIPlugin;
using InscryptionAPI.Encounters;
using InscryptionAPI.Regions;

namespace SauriaEncounters
{
    public class CompEnc
    {
        public static void AddEncounter()
        {
            //Initialisation
            string name = "Compies";
            // This name goes to Encounters.GetRegionData, which returns the first base region when
            // no region has this name.
            string regionname = "Forest";
            List<Tribe> tribeList = new List<Tribe> { };
            tribeList.Add(Tribe.Reptile);
            // This list stays empty, so the blueprint has no redundant abilities.
            List<Ability> redundantList = new List<Ability> { };
            bool regionLocked = false;

            //Creature list
            List<CardInfo> randomList = Encounters.AddRandomCards("none");

            //Turn-specific lists
            List<List<EncounterBlueprintData.CardBlueprint>> TurnListMasterOverall = new List<List<EncounterBlueprintData.CardBlueprint>>();

            // The index in the master list is the turn number, so list1 is the first turn. A
            // blueprint with no minDifficulty sets no lower limit and can appear at any
            // difficulty.
            List<EncounterBlueprintData.CardBlueprint> list1 = new List<EncounterBlueprintData.CardBlueprint>
            {
                new EncounterBlueprintData.CardBlueprint {card = CardLoader.GetCardByName("Sauria_Comp")}
            };

            List<EncounterBlueprintData.CardBlueprint> list2 = new List<EncounterBlueprintData.CardBlueprint>
            {
                new EncounterBlueprintData.CardBlueprint {card = CardLoader.GetCardByName("Sauria_Comp")}
            };

            // From here on, extra copies have a minDifficulty. At difficulty 6 this turn plays two
            // Comps, the plain one and the one at 5; at difficulty 4 it plays only the plain one.
            List<EncounterBlueprintData.CardBlueprint> list3 = new List<EncounterBlueprintData.CardBlueprint>
            {
                new EncounterBlueprintData.CardBlueprint {card = CardLoader.GetCardByName("Sauria_Comp")},
                new EncounterBlueprintData.CardBlueprint {card = CardLoader.GetCardByName("Sauria_Comp"), minDifficulty = 5}
            };

            // Three copies with no limit, 5 and 7. At difficulty 7 or more all three are played,
            // and at difficulty 5 or 6 only two are.
            List<EncounterBlueprintData.CardBlueprint> list4 = new List<EncounterBlueprintData.CardBlueprint>
            {
                new EncounterBlueprintData.CardBlueprint {card = CardLoader.GetCardByName("Sauria_Comp")},
                new EncounterBlueprintData.CardBlueprint {card = CardLoader.GetCardByName("Sauria_Comp"), minDifficulty = 5},
                new EncounterBlueprintData.CardBlueprint {card = CardLoader.GetCardByName("Sauria_Comp"), minDifficulty = 7}
            };

            List<EncounterBlueprintData.CardBlueprint> list5 = new List<EncounterBlueprintData.CardBlueprint>
            {
                new EncounterBlueprintData.CardBlueprint {card = CardLoader.GetCardByName("Sauria_Comp")},
                new EncounterBlueprintData.CardBlueprint {card = CardLoader.GetCardByName("Sauria_Comp"), minDifficulty = 5}
            };

            // This turn has no copy without a limit, so below difficulty 5 the sixth turn plays
            // nothing.
            List<EncounterBlueprintData.CardBlueprint> list6 = new List<EncounterBlueprintData.CardBlueprint>
            {
                new EncounterBlueprintData.CardBlueprint {card = CardLoader.GetCardByName("Sauria_Comp"), minDifficulty = 5},
                new EncounterBlueprintData.CardBlueprint {card = CardLoader.GetCardByName("Sauria_Comp"), minDifficulty = 7}
            };

            List<EncounterBlueprintData.CardBlueprint> list7 = new List<EncounterBlueprintData.CardBlueprint>
            {
                new EncounterBlueprintData.CardBlueprint {card = CardLoader.GetCardByName("Sauria_Comp"), minDifficulty = 5},
                new EncounterBlueprintData.CardBlueprint {card = CardLoader.GetCardByName("Sauria_Comp"), minDifficulty = 7},
                new EncounterBlueprintData.CardBlueprint {card = CardLoader.GetCardByName("Sauria_Comp"), minDifficulty = 10}
            };

            // This is the largest Comp turn. At difficulty 10 or more all four copies are played,
            // while at difficulty 0 only the first one is.
            List<EncounterBlueprintData.CardBlueprint> list8 = new List<EncounterBlueprintData.CardBlueprint>
            {
                new EncounterBlueprintData.CardBlueprint {card = CardLoader.GetCardByName("Sauria_Comp")},
                new EncounterBlueprintData.CardBlueprint {card = CardLoader.GetCardByName("Sauria_Comp"), minDifficulty = 5},
                new EncounterBlueprintData.CardBlueprint {card = CardLoader.GetCardByName("Sauria_Comp"), minDifficulty = 7},
                new EncounterBlueprintData.CardBlueprint {card = CardLoader.GetCardByName("Sauria_Comp"), minDifficulty = 10}
            };

            // The last turn switches to Sauria_Allo and plays nothing below difficulty 8. At
            // difficulty 12 it plays two Allo cards, and at 15 or more it plays three.
            List<EncounterBlueprintData.CardBlueprint> list9 = new List<EncounterBlueprintData.CardBlueprint>
            {
                new EncounterBlueprintData.CardBlueprint {card = CardLoader.GetCardByName("Sauria_Allo"), minDifficulty = 8},
                new EncounterBlueprintData.CardBlueprint {card = CardLoader.GetCardByName("Sauria_Allo"), minDifficulty = 12},
                new EncounterBlueprintData.CardBlueprint {card = CardLoader.GetCardByName("Sauria_Allo"), minDifficulty = 15}
            };

            // The order of these Add calls sets the turn order, so reordering them moves whole
            // turns.
            TurnListMasterOverall.Add(list1);
            TurnListMasterOverall.Add(list2);
            TurnListMasterOverall.Add(list3);
            TurnListMasterOverall.Add(list4);
            TurnListMasterOverall.Add(list5);
            TurnListMasterOverall.Add(list6);
            TurnListMasterOverall.Add(list7);
            TurnListMasterOverall.Add(list8);
            TurnListMasterOverall.Add(list9);

            //Blueprint generator
            EncounterBlueprintData blueprint = Encounters.BuildBlueprint(name, tribeList, redundantList, regionLocked, 0, 30, randomList, TurnListMasterOverall);

            //Encounter generation
            EncounterManager.Add(blueprint);

            RegionData region = Encounters.GetRegionData(regionname);

            // The blueprint goes into the region's encounter list only after it has been passed to
            // EncounterManager.Add.
            RegionExtensions.AddEncounters(region, new EncounterBlueprintData[] { blueprint });
        }

    }
}
