/*
 * Defines an Alpine encounter named Cat and registers it. Its rows move Sauria cards up a chain as
 * difficulty rises: Kat becomes San, San becomes Que, and Que becomes Homot. AddEncounter builds
 * eleven row lists of card blueprints and appends them to com in a fixed order. It passes com, the
 * tribe list, an empty ability list and a 0 to 30 bone range to Encounters.BuildBlueprint, then
 * hands the returned blueprint to EncounterManager.Add and to the Alpine region. Every card lookup
 * and the tribe read happen while the lists are being built, so all of them must resolve when
 * AddEncounter is called.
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
    public class CatEnc
    {
        public static void AddEncounter()
        {
            string enc = "Cat";
            string reg = "Alpine";
            // The feline tribe is read from another plugin's static field at the moment this line
            // runs, so that plugin must have assigned it before AddEncounter is called.
            List<Tribe> tribes = new List<Tribe> { BundleOfTotems.Plugin.FelineTribe };
            // The list is created with no entries, so BuildBlueprint receives an empty ability
            // list rather than null.
            List<Ability> SidrioAbility = new List<Ability> { };
            bool AllSides = false; // <-- reflect treatment
                                   //you can add as many rows as you like
            List<CardInfo> CatAdds = Encounters.AddRandomCards("none", "none", "none", "none", "none", "none", "none", "none", "none");
            //One list for every row, can be different sizes
            var com = new List<List<EncounterBlueprintData.CardBlueprint>>();
            // One Kat with no minDifficulty, so it is present at every difficulty. Because
            // difficultyReplace is set, it gives way to San once difficulty reaches difficultyReq
            // 12: Kat at 11, San at 12.
            var D10 = new List<EncounterBlueprintData.CardBlueprint>
            {
                new EncounterBlueprintData.CardBlueprint
                {
                    card = CardLoader.GetCardByName("Sauria_Kat"),
                    difficultyReplace = true,
                    difficultyReq = 12,
                    replacement = CardLoader.GetCardByName("Sauria_San")
                }
            };
            // Same Kat-to-San swap as D10, but minDifficulty 5 leaves this row without a card at
            // low difficulty: nothing at 4, Kat from 5 to 11, San at 12 or more.
            var Kat1 = new List<EncounterBlueprintData.CardBlueprint>
            {
                new EncounterBlueprintData.CardBlueprint
                {
                    card = CardLoader.GetCardByName("Sauria_Kat"),
                    minDifficulty = 5,
                    difficultyReplace = true,
                    difficultyReq = 12,
                    replacement = CardLoader.GetCardByName("Sauria_San")
                }
            };
            // Holds the same entry as D10, so the first and third rows field the same card at
            // every difficulty.
            var Base = new List<EncounterBlueprintData.CardBlueprint>
            {
                new EncounterBlueprintData.CardBlueprint
                {
                    card = CardLoader.GetCardByName("Sauria_Kat"),
                    difficultyReplace = true,
                    difficultyReq = 12,
                    replacement = CardLoader.GetCardByName("Sauria_San")
                }
            };
            // San from difficulty 5, replaced by Que at 12. This row starts one link further along
            // the chain than the Kat rows.
            var Sa1 = new List<EncounterBlueprintData.CardBlueprint>
            {
                new EncounterBlueprintData.CardBlueprint
                {
                    card = CardLoader.GetCardByName("Sauria_San"),
                    minDifficulty = 5,
                    difficultyReplace = true,
                    difficultyReq = 12,
                    replacement = CardLoader.GetCardByName("Sauria_Que")
                }
            };
            // Differs from Sa1 only in minDifficulty 7: nothing at 5 or 6, San from 7 to 11, Que
            // at 12 or more.
            var Sa2 = new List<EncounterBlueprintData.CardBlueprint>
            {
                new EncounterBlueprintData.CardBlueprint
                {
                    card = CardLoader.GetCardByName("Sauria_San"),
                    minDifficulty = 7,
                    difficultyReplace = true,
                    difficultyReq = 12,
                    replacement = CardLoader.GetCardByName("Sauria_Que")
                }
            };
            // Two Que entries in one row, the first ungated and the second from difficulty 7. Both
            // swap to Homot at 15, so difficulty 8 gives two Que and difficulty 15 gives two
            // Homot.
            var Que = new List<EncounterBlueprintData.CardBlueprint>
            {
                new EncounterBlueprintData.CardBlueprint
                {
                    card = CardLoader.GetCardByName("Sauria_Que"),
                    difficultyReplace = true,
                    difficultyReq = 15,
                    replacement = CardLoader.GetCardByName("Sauria_Homot")
                },
                new EncounterBlueprintData.CardBlueprint
                {
                    card = CardLoader.GetCardByName("Sauria_Que"),
                    minDifficulty = 7,
                    difficultyReplace = true,
                    difficultyReq = 15,
                    replacement = CardLoader.GetCardByName("Sauria_Homot")
                }
            };
            // Holds the same single Kat entry as Kat1, so this row has no card only below
            // difficulty 5.
            var Empty = new List<EncounterBlueprintData.CardBlueprint>
            {
                new EncounterBlueprintData.CardBlueprint
                {
                    card = CardLoader.GetCardByName("Sauria_Kat"),
                    minDifficulty = 5,
                    difficultyReplace = true,
                    difficultyReq = 12,
                    replacement = CardLoader.GetCardByName("Sauria_San")
                }
            };
            // Two Kat entries, the second gated at 5, and both swap to San at 12. Difficulty 3
            // gives one Kat, 6 gives two Kat, and 12 gives two San.
            var End = new List<EncounterBlueprintData.CardBlueprint>
            {
                new EncounterBlueprintData.CardBlueprint
                        {
                            card = CardLoader.GetCardByName("Sauria_Kat"),
                            difficultyReplace = true,
                            difficultyReq = 12,
                            replacement = CardLoader.GetCardByName("Sauria_San")
                        },
                        new EncounterBlueprintData.CardBlueprint
                        {
                            card = CardLoader.GetCardByName("Sauria_Kat"),
                            minDifficulty = 5,
                            difficultyReplace = true,
                            difficultyReq = 12,
                            replacement = CardLoader.GetCardByName("Sauria_San")
                        }
            };
            // Que from difficulty 5, becoming Homot at 15. End3 below is the same entry without
            // the minimum, so it fills its row at any difficulty.
            var End2 = new List<EncounterBlueprintData.CardBlueprint>
            {
                new EncounterBlueprintData.CardBlueprint
                {
                    card = CardLoader.GetCardByName("Sauria_Que"),
                    minDifficulty = 5,
                    difficultyReplace = true,
                    difficultyReq = 15,
                    replacement = CardLoader.GetCardByName("Sauria_Homot")
                }
            };
            var End3 = new List<EncounterBlueprintData.CardBlueprint>
            {
                new EncounterBlueprintData.CardBlueprint
                {
                    card = CardLoader.GetCardByName("Sauria_Que"),
                    difficultyReplace = true,
                    difficultyReq = 15,
                    replacement = CardLoader.GetCardByName("Sauria_Homot")
                }
            };
            // Two chains with separate gates: Que needs difficulty 10 and Kat needs 7, and both
            // swap at 15. So 8 gives only Kat, 12 gives Que and Kat, and 15 gives Homot and San.
            // Kat's swap point here is 15, against 12 in the other Kat rows.
            var End4 = new List<EncounterBlueprintData.CardBlueprint>
            {
                new EncounterBlueprintData.CardBlueprint
                {
                    card = CardLoader.GetCardByName("Sauria_Que"),
                    minDifficulty = 10,
                    difficultyReplace = true,
                    difficultyReq = 15,
                    replacement = CardLoader.GetCardByName("Sauria_Homot")
                },
                new EncounterBlueprintData.CardBlueprint
                {
                    card = CardLoader.GetCardByName("Sauria_Kat"),
                    minDifficulty = 7,
                    difficultyReplace = true,
                    difficultyReq = 15,
                    replacement = CardLoader.GetCardByName("Sauria_San")
                }
            };


            // A row's place is set by the order of these Add calls, not by the order of the
            // declarations above, so moving one Add line moves that row.
            com.Add(D10);
            com.Add(Kat1);
            com.Add(Base);
            com.Add(Sa1);
            com.Add(Sa2);
            com.Add(Que);
            com.Add(Empty);
            com.Add(End);
            com.Add(End2);
            com.Add(End3);
            com.Add(End4);
            //build encounter
            EncounterBlueprintData encounterBlueprint = Encounters.BuildBlueprint(enc, tribes, SidrioAbility, AllSides,
                0, //Min starting Bones
                30, //Max starting Bones
                CatAdds, //Adds to every turn
                com);
            // The same blueprint reference is passed here and to the region below.
            EncounterManager.Add(encounterBlueprint);

            //add encounter to a Region
            RegionData reg2 = Encounters.GetRegionData(reg);
            // The region is looked up by the string in reg, so that text has to name a region that
            // GetRegionData can find.
            reg2.AddEncounters(encounterBlueprint);

        }
    }
}
