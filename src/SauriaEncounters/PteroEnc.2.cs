/*
 * Builds a reptile encounter of flying cards over six turns and adds it to a base game region
 * found by name. Several blueprints use difficultyReplace, so at difficultyReq or above the listed
 * replacement card is played in place of the base card. This swaps early fliers for Sauria_Pterano
 * and, on the last turn, Sauria_Pterano for Sauria_Quetz.
 */
using System.Collections.Generic;
using BepInEx;
using DiskCardGame;
using APIPlugin;
using InscryptionAPI.Encounters;
using InscryptionAPI.Regions;
using SauriaSigils;
using NevernamedsSigils;

namespace SauriaEncounters
{
    public class PteroEnc
    {
        public static void AddEncounter()
        {
            //Initialisation
            string name = "Pteros";
            // Encounters.GetRegionData falls back to the first base region if none is named this.
            string regionname = "Wetlands";
            List<Tribe> tribeList = new List<Tribe> { };
            tribeList.Add(Tribe.Reptile);
            // This sets three flying-type abilities as the redundant abilities, one from the base
            // game and two from NevernamedsSigils.
            List<Ability> redundantList = new List<Ability> { Ability.Flying, NevernamedsSigils.TrainedFlier.ability, NevernamedsSigils.Waterbird.ability };
            bool regionLocked = false;

            //Creature list
            List<CardInfo> randomList = Encounters.AddRandomCards("none");

            //Turn-specific lists
            List<List<EncounterBlueprintData.CardBlueprint>> TurnListMasterOverall = new List<List<EncounterBlueprintData.CardBlueprint>>();

            // Sauria_Rham has no minDifficulty, so it always plays on turn one and becomes
            // Sauria_Pterano at difficulty 10 or more. Sauria_Dimorph always plays unchanged.
            List<EncounterBlueprintData.CardBlueprint> list1 = new List<EncounterBlueprintData.CardBlueprint>
            {
                new EncounterBlueprintData.CardBlueprint {card = CardLoader.GetCardByName("Sauria_Rham"), difficultyReplace = true, difficultyReq = 10, replacement = CardLoader.GetCardByName("Sauria_Pterano")},
                new EncounterBlueprintData.CardBlueprint {card = CardLoader.GetCardByName("Sauria_Dimorph")}
            };

            // Sauria_Rham now needs difficulty 5. At difficulty 3 only Dimorph plays, and at 12
            // Pterano and Dimorph play.
            List<EncounterBlueprintData.CardBlueprint> list2 = new List<EncounterBlueprintData.CardBlueprint>
            {
                new EncounterBlueprintData.CardBlueprint {card = CardLoader.GetCardByName("Sauria_Rham"), minDifficulty = 5, difficultyReplace = true, difficultyReq = 10, replacement = CardLoader.GetCardByName("Sauria_Pterano")},
                new EncounterBlueprintData.CardBlueprint {card = CardLoader.GetCardByName("Sauria_Dimorph")}
            };

            // Both cards need difficulty 5 and both turn into Pterano at 10, so below 5 the third
            // turn is empty, and at 10 or more it plays two Pteranos.
            List<EncounterBlueprintData.CardBlueprint> list3 = new List<EncounterBlueprintData.CardBlueprint>
            {
                new EncounterBlueprintData.CardBlueprint {card = CardLoader.GetCardByName("Sauria_Rham"), minDifficulty = 5, difficultyReplace = true, difficultyReq = 10, replacement = CardLoader.GetCardByName("Sauria_Pterano")},
                new EncounterBlueprintData.CardBlueprint {card = CardLoader.GetCardByName("Sauria_Dimorph"), minDifficulty = 5, difficultyReplace = true, difficultyReq = 10, replacement = CardLoader.GetCardByName("Sauria_Pterano")}
            };

            // The fourth and fifth turns are empty lists, so no cards are played then, but they
            // keep the sixth list in the sixth turn slot.
            List<EncounterBlueprintData.CardBlueprint> list4 = new List<EncounterBlueprintData.CardBlueprint>();

            List<EncounterBlueprintData.CardBlueprint> list5 = new List<EncounterBlueprintData.CardBlueprint>();

            // This turn plays nothing below difficulty 10. From 10 to 14 it plays Pterano, and at
            // 15 or more it plays Sauria_Quetz in its place.
            List<EncounterBlueprintData.CardBlueprint> list6 = new List<EncounterBlueprintData.CardBlueprint>
            {
                new EncounterBlueprintData.CardBlueprint {card = CardLoader.GetCardByName("Sauria_Pterano"), minDifficulty = 10, difficultyReplace = true, difficultyReq = 15, replacement = CardLoader.GetCardByName("Sauria_Quetz")}
            };

            // The order of these Add calls is the turn order, and the two empty lists must stay in
            // place to keep the final turn sixth.
            TurnListMasterOverall.Add(list1);
            TurnListMasterOverall.Add(list2);
            TurnListMasterOverall.Add(list3);
            TurnListMasterOverall.Add(list4);
            TurnListMasterOverall.Add(list5);
            TurnListMasterOverall.Add(list6);

            //Blueprint generator
            EncounterBlueprintData blueprint = Encounters.BuildBlueprint(name, tribeList, redundantList, regionLocked, 0, 30, randomList, TurnListMasterOverall);

            //Encounter generation
            EncounterManager.Add(blueprint);

            RegionData region = Encounters.GetRegionData(regionname);

            RegionExtensions.AddEncounters(region, new EncounterBlueprintData[] { blueprint });
        }

    }
}
