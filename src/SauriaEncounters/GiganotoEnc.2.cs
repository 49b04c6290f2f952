/*
 * Defines an Alpine encounter named Giganoto and registers it, with Reptile as its tribe and no
 * abilities. Its rows lead toward Sauria_Giga: Metria and Diplod are swapped for Giga at
 * difficulty 15 or 16, and Giga itself enters directly from 15. AddEncounter builds eight row
 * lists and appends them to com in order, one of them with no entries. It builds the blueprint
 * with a 0 to 30 bone range, registers it with EncounterManager and adds it to the Alpine region.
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
    public class GiganotoEnc
    {
        public static void AddEncounter()
        {
            string enc = "Giganoto";
            string reg = "Alpine";
            List<Tribe> tribes = new List<Tribe> { Tribe.Reptile };
            List<Ability> SidrioAbility = new List<Ability> { };
            bool AllSides = false; // <-- reflect treatment
                                   //you can add as many rows as you like
            List<CardInfo> GiganotoAdds = Encounters.AddRandomCards("none", "none", "none", "none", "none", "none", "none", "none", "none");


            //One list for every row, can be different sizes
            var com = new List<List<EncounterBlueprintData.CardBlueprint>>();
            // Metria at every difficulty below 15 and Giga from 15: Metria at 14, Giga at 15.
            var D10 = new List<EncounterBlueprintData.CardBlueprint>
            {
                new EncounterBlueprintData.CardBlueprint
                {
                    card = CardLoader.GetCardByName("Sauria_Metria"),
                    difficultyReplace = true,
                    difficultyReq = 15,
                    replacement = CardLoader.GetCardByName("Sauria_Giga"),

                }
            };
            // The list has no entries, so the second row holds no card at any difficulty.
            var Metria = new List<EncounterBlueprintData.CardBlueprint>
            {
            };
            // Amarga only from difficulty 15; below that this row has no card.
            var Base1 = new List<EncounterBlueprintData.CardBlueprint>
            {
                new EncounterBlueprintData.CardBlueprint
                {
                    card = CardLoader.GetCardByName("Sauria_Amarga"),
                    minDifficulty = 15
                }
            };
            // An ungated Diplod with no swap, so it stays Diplod at every difficulty, unlike the
            // Diplod entries in Dim and End.
            var Diplod = new List<EncounterBlueprintData.CardBlueprint>
            {
                new EncounterBlueprintData.CardBlueprint
                {
                    card = CardLoader.GetCardByName("Sauria_Diplod"),
                }
            };
            // One entry with two thresholds: nothing below 12, Diplod from 12 to 15, Giga at 16 or
            // more. The swap point is 16, one above End's 15.
            var Dim = new List<EncounterBlueprintData.CardBlueprint>
            {
                new EncounterBlueprintData.CardBlueprint
                {
                    card = CardLoader.GetCardByName("Sauria_Diplod"),
                    minDifficulty = 12,
                    difficultyReplace = true,
                    difficultyReq = 16,
                    replacement = CardLoader.GetCardByName("Sauria_Giga")
                }
            };
            // One ungated Shuno and a second from difficulty 15, so 14 gives one Shuno and 15
            // gives two.
            var Empty = new List<EncounterBlueprintData.CardBlueprint>
            {
                new EncounterBlueprintData.CardBlueprint
                {
                    card = CardLoader.GetCardByName("Sauria_Shuno"),

                },
                new EncounterBlueprintData.CardBlueprint
                {
                    card = CardLoader.GetCardByName("Sauria_Shuno"),
                    minDifficulty = 15,
                }
            };
            // An ungated Diplod swapped at 15: Diplod at 14, Giga at 15.
            var End = new List<EncounterBlueprintData.CardBlueprint>
            {
                new EncounterBlueprintData.CardBlueprint
                {
                    card = CardLoader.GetCardByName("Sauria_Diplod"),
                    difficultyReplace = true,
                    difficultyReq = 15,
                    replacement = CardLoader.GetCardByName("Sauria_Giga"),
                }
            };

            // Three Giga entries gated at 15, 17 and 20: none at 14, one at 15 and 16, two from 17
            // to 19, three at 20 or more.
            var End2 = new List<EncounterBlueprintData.CardBlueprint>
            {
                new EncounterBlueprintData.CardBlueprint
                {
                    card = CardLoader.GetCardByName("Sauria_Giga"),
                    minDifficulty = 15,

                },
                new EncounterBlueprintData.CardBlueprint
                {
                    card = CardLoader.GetCardByName("Sauria_Giga"),
                    minDifficulty = 17,
                },
                new EncounterBlueprintData.CardBlueprint
                {
                    card = CardLoader.GetCardByName("Sauria_Giga"),
                    minDifficulty = 20,
                }
            };

            // Rows follow the order of these Add calls, so the empty Metria list takes the second
            // place.
            com.Add(D10);
            com.Add(Metria);
            com.Add(Base1);
            com.Add(Diplod);
            com.Add(Dim);
            com.Add(Empty);
            com.Add(End);

            com.Add(End2);

            //build encounter
            EncounterBlueprintData encounterBlueprint = Encounters.BuildBlueprint(enc, tribes, SidrioAbility, AllSides,
                0, //Min starting Bones
                30, //Max starting Bones
                GiganotoAdds, //Adds to every turn
                com);
            // The same blueprint reference is registered here and then added to the region named
            // by reg.
            EncounterManager.Add(encounterBlueprint);

            //add encounter to a Region
            RegionData reg2 = Encounters.GetRegionData(reg);
            reg2.AddEncounters(encounterBlueprint);

        }
    }
}
