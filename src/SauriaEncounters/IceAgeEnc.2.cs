/*
 * Defines an Alpine encounter named IceAge and registers it, with the Hooved tribe and the
 * DrawRabbits, SplitStrike and Reach abilities. Its nine rows mix Sauria cards with the card named
 * Elk, and two of the row lists have no entries. AddEncounter builds the lists and appends them to
 * com in order. It builds the blueprint with a 0 to 30 bone range, registers it with
 * EncounterManager and adds it to the Alpine region.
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
    public class IceAgeEnc
    {
        public static void AddEncounter()
        {
            string enc = "IceAge";
            string reg = "Alpine";
            List<Tribe> tribes = new List<Tribe> { Tribe.Hooved };
            // Holds three built-in Ability values; the Cat, Cryo and Giganoto encounters pass an
            // empty list here instead.
            List<Ability> SidrioAbility = new List<Ability> { Ability.DrawRabbits, Ability.SplitStrike, Ability.Reach };
            bool AllSides = false; // <-- reflect treatment
                                   //you can add as many rows as you like
            List<CardInfo> IceAge = Encounters.AddRandomCards("none", "none", "none", "none", "none", "none", "none", "none", "none");
            //One list for every row, can be different sizes
            var com = new List<List<EncounterBlueprintData.CardBlueprint>>();
            // Prong below difficulty 10 and Elk from 10. Prong2 repeats the same entry, so the
            // first two rows always match.
            var Prong1 = new List<EncounterBlueprintData.CardBlueprint>
            {
                new EncounterBlueprintData.CardBlueprint
                {
                    card = CardLoader.GetCardByName("Sauria_Prong"),
                    difficultyReplace = true,
                    difficultyReq = 10,
                    replacement = CardLoader.GetCardByName("Elk")
                },
            };
            var Prong2 = new List<EncounterBlueprintData.CardBlueprint>
            {
                new EncounterBlueprintData.CardBlueprint
                {
                    card = CardLoader.GetCardByName("Sauria_Prong"),
                    difficultyReplace = true,
                    difficultyReq = 10,
                    replacement = CardLoader.GetCardByName("Elk")
                },
            };
            // Plat only from difficulty 5; below that this row has no card.
            var Plat1 = new List<EncounterBlueprintData.CardBlueprint>
            {
                new EncounterBlueprintData.CardBlueprint
                {
                    card = CardLoader.GetCardByName("Sauria_Plat"),
                    minDifficulty = 5
                }
            };
            // The same Prong entry as the first two rows, except that at difficulty 10 it is
            // swapped for Dae instead of Elk.
            var Prong3 = new List<EncounterBlueprintData.CardBlueprint>
            {
                new EncounterBlueprintData.CardBlueprint
                {
                    card = CardLoader.GetCardByName("Sauria_Prong"),
                    difficultyReplace = true,
                    difficultyReq = 10,
                    replacement = CardLoader.GetCardByName("Sauria_Dae")
                }
            };
            // Elkk from 5 and Mam from 15: nothing at 4, Elkk from 5 to 14, Mam at 15 or more.
            var Dae1 = new List<EncounterBlueprintData.CardBlueprint>
            {
                new EncounterBlueprintData.CardBlueprint
                {
                    card = CardLoader.GetCardByName("Sauria_Elkk"),
                    minDifficulty = 5,
                    difficultyReplace = true,
                    difficultyReq = 15,
                    replacement = CardLoader.GetCardByName("Sauria_Mam")
                }
            };
            // No entries; this list and Empty3 give rows with no card at any difficulty.
            var Empty = new List<EncounterBlueprintData.CardBlueprint>
            {
            };
            // Dae from difficulty 5, replaced by Elkk at 15: nothing at 4, Dae from 5 to 14, Elkk
            // at 15 or more.
            var Empty2 = new List<EncounterBlueprintData.CardBlueprint>
            {
                new EncounterBlueprintData.CardBlueprint
                {
                    card = CardLoader.GetCardByName("Sauria_Dae"),
                    minDifficulty = 5,
                    difficultyReplace = true,
                    difficultyReq = 15,
                    replacement = CardLoader.GetCardByName("Sauria_Elkk")
                }
            };
            var Empty3 = new List<EncounterBlueprintData.CardBlueprint>
            {
            };
            // The same Dae-to-Elkk swap as Empty2 but gated at 10, so difficulty 7 leaves this
            // last row without a card while Empty2 already shows Dae.
            var Zero = new List<EncounterBlueprintData.CardBlueprint>
            {
                new EncounterBlueprintData.CardBlueprint
                {
                    card = CardLoader.GetCardByName("Sauria_Dae"),
                    minDifficulty = 10,
                    difficultyReplace = true,
                    difficultyReq = 15,
                    replacement = CardLoader.GetCardByName("Sauria_Elkk")
                }
            };

            // Rows take their places in the order of these Add calls, so the two empty lists fall
            // sixth and eighth.
            com.Add(Prong1);
            com.Add(Prong2);
            com.Add(Plat1);
            com.Add(Prong3);
            com.Add(Dae1);
            com.Add(Empty);
            com.Add(Empty2);
            com.Add(Empty3);
            com.Add(Zero);
            //build encounter
            EncounterBlueprintData encounterBlueprint = Encounters.BuildBlueprint(enc, tribes, SidrioAbility, AllSides,
                0, //Min starting Bones
                30, //Max starting Bones
                IceAge, //Adds to every turn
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
