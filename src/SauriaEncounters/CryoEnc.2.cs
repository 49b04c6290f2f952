/*
 * Defines an Alpine encounter named Cryo and registers it, with Reptile as its tribe and no
 * abilities. Its rows use the Sauria cards Cryo, Ice2, Lea and Pach. AddEncounter builds eight row
 * lists and appends them to com in order. It passes them to Encounters.BuildBlueprint with
 * starting bones of 15 to 30, a higher minimum than the other encounters' 0, then registers the
 * result and adds it to the Alpine region. Only the first row swaps a card by difficulty; the
 * other rows add cards through minDifficulty alone.
 */
using System.Collections.Generic;
using DiskCardGame;
using InscryptionAPI.Encounters;
using InscryptionAPI.Helpers;
using APIPlugin;
using InscryptionAPI.Regions;
using BepInEx;
using UnityEngine;

namespace SauriaEncounters
{
    public class CryoEnc
    {
        public static void AddEncounter()
        {
            string enc = "Cryo";
            string reg = "Alpine";
            // Reptile is a built-in Tribe value, so unlike the Cat encounter this needs no other
            // plugin to be loaded first.
            List<Tribe> tribes = new List<Tribe> { Tribe.Reptile };
            List<Ability> SidrioAbility = new List<Ability> { };
            bool AllSides = false; // <-- reflect treatment
                                   //you can add as many rows as you like
            List<CardInfo> CryoAdds = Encounters.AddRandomCards("none", "none", "none", "none", "none", "none", "none", "none", "none");
            //One list for every row, can be different sizes
            var com = new List<List<EncounterBlueprintData.CardBlueprint>>();
            // Cryo at every difficulty until difficultyReq 15, when Lea takes its place: Cryo at
            // 14, Lea at 15.
            var Cryo1 = new List<EncounterBlueprintData.CardBlueprint>
            {
                new EncounterBlueprintData.CardBlueprint
                {
                    card = CardLoader.GetCardByName("Sauria_Cryo"),
                    difficultyReplace = true,
                    difficultyReq = 15,
                    replacement = CardLoader.GetCardByName("Sauria_Lea")
                }
            };

            // One ungated Ice2 and a second from difficulty 5, so this row fields one card below 5
            // and two from 5 on.
            var Mount = new List<EncounterBlueprintData.CardBlueprint>
            {
                new EncounterBlueprintData.CardBlueprint
                {
                    card = CardLoader.GetCardByName("Sauria_Ice2"),
                },
                new EncounterBlueprintData.CardBlueprint
                {
                    card = CardLoader.GetCardByName("Sauria_Ice2"),
                    minDifficulty = 5
                }
            };
            // The same two Ice2 entries as Mount, giving a second row of the same shape.
            var Base = new List<EncounterBlueprintData.CardBlueprint>
            {
                new EncounterBlueprintData.CardBlueprint
                {
                    card = CardLoader.GetCardByName("Sauria_Ice2"),
                },
                new EncounterBlueprintData.CardBlueprint
                {
                    card = CardLoader.GetCardByName("Sauria_Ice2"),
                    minDifficulty = 5
                }
            };
            // Cryo2 and Cryo3 differ only in threshold. Difficulty 11 fills the Cryo2 row but
            // leaves Cryo3 without a card, and difficulty 12 fills both.
            var Cryo2 = new List<EncounterBlueprintData.CardBlueprint>
            {
                new EncounterBlueprintData.CardBlueprint
                {
                    card = CardLoader.GetCardByName("Sauria_Cryo"),
                    minDifficulty = 10
                }
            };
            var Cryo3 = new List<EncounterBlueprintData.CardBlueprint>
            {
                new EncounterBlueprintData.CardBlueprint
                {
                    card = CardLoader.GetCardByName("Sauria_Cryo"),
                    minDifficulty = 12
                }
            };
            // The two entries are gated independently, so the Pach listed second arrives first:
            // difficulty 5 gives only Pach, and 15 gives Lea and Pach.
            var End = new List<EncounterBlueprintData.CardBlueprint>
            {
                new EncounterBlueprintData.CardBlueprint
                {
                    card = CardLoader.GetCardByName("Sauria_Lea"),
                    minDifficulty = 15
                },
                new EncounterBlueprintData.CardBlueprint
                {
                    card = CardLoader.GetCardByName("Sauria_Pach"),
                    minDifficulty = 5
                }
            };
            // A single ungated Pach, present at every difficulty.
            var End2 = new List<EncounterBlueprintData.CardBlueprint>
            {
                new EncounterBlueprintData.CardBlueprint
                {
                    card = CardLoader.GetCardByName("Sauria_Pach"),
                }
            };
            // Three Pach entries with rising minimums: difficulty 6 gives one, 7 to 9 give two,
            // and 10 or more give three.
            var End3 = new List<EncounterBlueprintData.CardBlueprint>
            {
                new EncounterBlueprintData.CardBlueprint
                {
                    card = CardLoader.GetCardByName("Sauria_Pach"),
                    minDifficulty = 5,
                },
                new EncounterBlueprintData.CardBlueprint
                {
                    card = CardLoader.GetCardByName("Sauria_Pach"),
                    minDifficulty = 7,
                },
                new EncounterBlueprintData.CardBlueprint
                {
                    card = CardLoader.GetCardByName("Sauria_Pach"),
                    minDifficulty = 10
                }
            };
            // Rows take their places in the order of these Add calls.
            com.Add(Cryo1);
            com.Add(Mount);
            com.Add(Base);
            com.Add(Cryo2);
            com.Add(Cryo3);
            com.Add(End);
            com.Add(End2);
            com.Add(End3);

            //build encounter
            EncounterBlueprintData encounterBlueprint = Encounters.BuildBlueprint(enc, tribes, SidrioAbility, AllSides,
                15, //Min starting Bones
                30, //Max starting Bones
                CryoAdds, //Adds to every turn
                com);
            // The same blueprint reference is registered here and then added to the region looked
            // up by the name in reg.
            EncounterManager.Add(encounterBlueprint);

            //add encounter to a Region
            RegionData reg2 = Encounters.GetRegionData(reg);
            reg2.AddEncounters(encounterBlueprint);

        }
    }
}
