/*
 * Defines a Forest encounter named Wound and registers it, with Reptile as its tribe. Its rows run
 * Sauria cards through upgrade chains: Chun to Kentro, Dim to Dac, Dac to Cera, Cera to Iguano,
 * Kentro to Stego, and Stego to Carcha. Its single ability is read from another plugin's static
 * field when AddEncounter runs. The row lists are appended to com in an order that differs from
 * their declaration. The blueprint is built with 0 to 30 bones, registered with EncounterManager
 * and added to the Forest region.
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
    public class WoundEnc
    {
        public static void AddEncounter()
        {
            string enc = "Wound";
            string reg = "Forest";
            List<Tribe> tribes = new List<Tribe> { Tribe.Reptile };
            // void_ThickShell.ability is read at the moment this line runs, so the plugin that
            // owns it must have assigned it before AddEncounter is called.
            List<Ability> SidrioAbility = new List<Ability> { AllTheSigils.void_ThickShell.ability };
            bool AllSides = false; // <-- reflect treatment
                                   //you can add as many rows as you like
            List<CardInfo> WoundAdds = Encounters.AddRandomCards("none", "none", "none", "none", "none", "none", "none", "none", "none");
            //One list for every row, can be different sizes
            var com = new List<List<EncounterBlueprintData.CardBlueprint>>();
            // Two Chun entries, the second from difficulty 5, and both swap to Kentro at 12.
            // Difficulty 3 gives one Chun, 6 gives two Chun, and 12 gives two Kentro.
            var D10 = new List<EncounterBlueprintData.CardBlueprint>
            {
                new EncounterBlueprintData.CardBlueprint
                {
                    card = CardLoader.GetCardByName("Sauria_Chun"),
                    difficultyReplace = true, 
                    difficultyReq = 12, 
                    replacement = CardLoader.GetCardByName("Sauria_Kentro")  
                },
                new EncounterBlueprintData.CardBlueprint
                {
                    card = CardLoader.GetCardByName("Sauria_Chun"),
                    minDifficulty = 5,
                    difficultyReplace = true,
                    difficultyReq = 12,
                    replacement = CardLoader.GetCardByName("Sauria_Kentro")
                }
            };
            // Dim at any difficulty and Dac from 12. Base2 is the same entry with a minimum of 5,
            // so it has no card below 5.
            var Base1 = new List<EncounterBlueprintData.CardBlueprint>
            {
                new EncounterBlueprintData.CardBlueprint
                {
                    card = CardLoader.GetCardByName("Sauria_Dim"),
                    difficultyReplace = true,
                    difficultyReq = 12,
                    replacement = CardLoader.GetCardByName("Sauria_Dac")
                }
            };
            var Base2 = new List<EncounterBlueprintData.CardBlueprint>
            {
                new EncounterBlueprintData.CardBlueprint
                {
                    card = CardLoader.GetCardByName("Sauria_Dim"),
                    minDifficulty = 5,
                    difficultyReplace = true,
                    difficultyReq = 12,
                    replacement = CardLoader.GetCardByName("Sauria_Dac")
                }
            };
            // The two entries sit on adjacent links of one chain: an ungated Dac that becomes Cera
            // at 12, and Cera from 5 that becomes Iguano at 15. Difficulty 12 gives two Cera, and
            // 15 gives Cera and Iguano.
            var Dac = new List<EncounterBlueprintData.CardBlueprint>
            {
                new EncounterBlueprintData.CardBlueprint
                {
                    card = CardLoader.GetCardByName("Sauria_Dac"),
                    difficultyReplace = true,
                    difficultyReq = 12,
                    replacement = CardLoader.GetCardByName("Sauria_Cera")
                },
                new EncounterBlueprintData.CardBlueprint
                {
                    card = CardLoader.GetCardByName("Sauria_Cera"),
                    minDifficulty = 5,
                    difficultyReplace = true,
                    difficultyReq = 15,
                    replacement = CardLoader.GetCardByName("Sauria_Iguano")
                }
            };
            // An ungated Kentro that becomes Stego at 15, and Stego from 5 that becomes Carcha at
            // 15. Difficulty 5 gives Kentro and Stego, and 15 gives Stego and Carcha.
            var Empty = new List<EncounterBlueprintData.CardBlueprint>
            {
                new EncounterBlueprintData.CardBlueprint
                {
                    card = CardLoader.GetCardByName("Sauria_Kentro"),
                    difficultyReplace = true,
                    difficultyReq = 15,
                    replacement = CardLoader.GetCardByName("Sauria_Stego")
                },
                new EncounterBlueprintData.CardBlueprint
                {
                    card = CardLoader.GetCardByName("Sauria_Stego"),
                    minDifficulty = 5,
                    difficultyReplace = true,
                    difficultyReq = 15,
                    replacement = CardLoader.GetCardByName("Sauria_Carcha")
                }
            };
            // End and End2 have no entries, so their rows hold no card at any difficulty.
            var End = new List<EncounterBlueprintData.CardBlueprint>
            {
                            };
            var End2 = new List<EncounterBlueprintData.CardBlueprint>
            {
            };
            // The same two entries as Empty plus a third Stego from 10. Difficulty 10 gives Kentro
            // and two Stego, and 15 gives Stego and two Carcha.
            var End3 = new List<EncounterBlueprintData.CardBlueprint>
            {
                new EncounterBlueprintData.CardBlueprint
                {
                    card = CardLoader.GetCardByName("Sauria_Kentro"),
                    difficultyReplace = true,
                    difficultyReq = 15,
                    replacement = CardLoader.GetCardByName("Sauria_Stego")
                },
                new EncounterBlueprintData.CardBlueprint
                {
                    card = CardLoader.GetCardByName("Sauria_Stego"),
                    minDifficulty = 5,
                    difficultyReplace = true,
                    difficultyReq = 15,
                    replacement = CardLoader.GetCardByName("Sauria_Carcha")
                },
                new EncounterBlueprintData.CardBlueprint
                {
                    card = CardLoader.GetCardByName("Sauria_Stego"),
                    minDifficulty = 10,
                    difficultyReplace = true,
                    difficultyReq = 15,
                    replacement = CardLoader.GetCardByName("Sauria_Carcha")
                }
            };

            // Rows follow the order of these Add calls, not the declarations, so the empty End row
            // comes second, right after D10. The final order is D10, End, Base1, Base2, Dac,
            // Empty, End2, End3.
            com.Add(D10);
            com.Add(End);
            com.Add(Base1);
            com.Add(Base2);
            com.Add(Dac);
            com.Add(Empty);

            com.Add(End2);
            com.Add(End3);

            //build encounter
            EncounterBlueprintData encounterBlueprint = Encounters.BuildBlueprint(enc, tribes, SidrioAbility, AllSides,
                0, //Min starting Bones
                30, //Max starting Bones
                WoundAdds, //Adds to every turn
                com);
            // The same blueprint reference is registered here and then added to the region below.
            EncounterManager.Add(encounterBlueprint);

            //add encounter to a Region
            RegionData reg2 = Encounters.GetRegionData(reg);
            // Here reg names Forest, while the other encounters in this set use Alpine, so this
            // blueprint goes to a different region's encounter list.
            reg2.AddEncounters(encounterBlueprint);

        }
    }
}
