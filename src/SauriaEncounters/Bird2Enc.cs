/*
 * Builds one encounter named "MoreBird" from fixed data and passes it to Encounters.BuildEncounter
 * in a single call. AddEncounter fills local values first: a tribe blacklist holding Tribe.Bird,
 * an empty ability list, a false priority flag, the list returned by Encounters.AddRandomCards,
 * and a nested blueprint of card entries. It then hands them all over at once. Every card is
 * looked up by name with CardLoader.GetCardByName while the method runs, so those names must
 * already resolve by then.
 */
using System.Collections.Generic;
using DiskCardGame;

namespace SauriaEncounters
{
    /// <summary>
    /// Has no fields, so its single static method does all the work and no instance is needed.
    /// </summary>
    public class Bird2Enc
    {
        /// <summary>
        /// Each call builds fresh lists, repeats every card lookup and makes one BuildEncounter
        /// call.
        /// </summary>
        public static void AddEncounter()
        {
            string name = "MoreBird";
            List<Tribe> blacklistTribes = new List<Tribe>();
            // Bird is the only tribe listed here. The other encounter classes in this set list
            // Reptile instead.
            blacklistTribes.Add(Tribe.Bird);
            // Stays empty, so no ability is named as required.
            List<Ability> requiredAbilities = new List<Ability>();
            bool highPriority = false;
            // The result goes unchanged to BuildEncounter as addMod, and nothing else in this
            // method reads it.
            List<CardInfo> addMod = Encounters.AddRandomCards("none", "none", "none", "none", "none", "none", "none", "none", "none");
            // Ten inner lists, passed in this order. An entry with neither minDifficulty nor
            // difficultyReplace is plain. For example, the second list holds three Sauria_Othni
            // entries: one plain, one swapped for Sauria_Gas at difficultyReq 15, and one with
            // minDifficulty 5 that is swapped for Sauria_Gas at difficultyReq 10.
            var blueprint = new List<List<EncounterBlueprintData.CardBlueprint>>
            {
                new List<EncounterBlueprintData.CardBlueprint> //T1 Gasosaurus
                {
                    // Sauria_Gas appears in five of the ten lists. The last two lists are
                    // identical, each holding Sauria_Gas with minDifficulty unset, 5 and 10. The
                    // eighth list pairs one Sauria_Utah with three Sauria_Dryo, all at
                    // difficultyReq 15, with replacements Sauria_TrexF and AP_Chicken.
                    new EncounterBlueprintData.CardBlueprint{card = CardLoader.GetCardByName("Sauria_Gas")},

                },
                new List<EncounterBlueprintData.CardBlueprint> //T2 Othnielia
                {
                    new EncounterBlueprintData.CardBlueprint{card = CardLoader.GetCardByName("Sauria_Othni")},
                    new EncounterBlueprintData.CardBlueprint {card = CardLoader.GetCardByName("Sauria_Othni"), difficultyReplace = true, difficultyReq = 15, replacement = CardLoader.GetCardByName("Sauria_Gas")},
                    new EncounterBlueprintData.CardBlueprint
                    {
                        card = CardLoader.GetCardByName("Sauria_Othni"), minDifficulty = 5,
                        difficultyReplace = true, difficultyReq = 10, replacement = CardLoader.GetCardByName("Sauria_Gas"),
                    }

                },
                new List<EncounterBlueprintData.CardBlueprint> //T3 Titanis
                {
                    new EncounterBlueprintData.CardBlueprint{card = CardLoader.GetCardByName("Sauria_Tit")},
                    new EncounterBlueprintData.CardBlueprint{card = CardLoader.GetCardByName("Sauria_Tit"), minDifficulty = 10},

                },
                new List<EncounterBlueprintData.CardBlueprint> //T1 Gasosaurus
                {
                    new EncounterBlueprintData.CardBlueprint{card = CardLoader.GetCardByName("Sauria_Gas")},

                },
                new List<EncounterBlueprintData.CardBlueprint> //T1 Titanis
                {
                    new EncounterBlueprintData.CardBlueprint{card = CardLoader.GetCardByName("Sauria_Tit"), minDifficulty = 7},

                },
                new List<EncounterBlueprintData.CardBlueprint> //T2 Titanis
                {
                    new EncounterBlueprintData.CardBlueprint{card = CardLoader.GetCardByName("Sauria_Tit"), minDifficulty = 10},

                },
                new List<EncounterBlueprintData.CardBlueprint> //T4 Gasosaurus
                {
                    new EncounterBlueprintData.CardBlueprint{card = CardLoader.GetCardByName("Sauria_Gas"), minDifficulty = 10},

                },
                new List<EncounterBlueprintData.CardBlueprint> //Utahraptor
                {
                    new EncounterBlueprintData.CardBlueprint{card = CardLoader.GetCardByName("Sauria_Utah"),
                        difficultyReplace = true, difficultyReq = 15, replacement = CardLoader.GetCardByName("Sauria_TrexF")},
                    new EncounterBlueprintData.CardBlueprint{card = CardLoader.GetCardByName("Sauria_Dryo"),
                        difficultyReplace = true, difficultyReq = 15, replacement = CardLoader.GetCardByName("AP_Chicken")},
                    new EncounterBlueprintData.CardBlueprint{card = CardLoader.GetCardByName("Sauria_Dryo"),
                        difficultyReplace = true, difficultyReq = 15, replacement = CardLoader.GetCardByName("AP_Chicken")},
                    new EncounterBlueprintData.CardBlueprint{card = CardLoader.GetCardByName("Sauria_Dryo"),
                        difficultyReplace = true, difficultyReq = 15, replacement = CardLoader.GetCardByName("AP_Chicken")},
                },
                new List<EncounterBlueprintData.CardBlueprint> //T1 Gasosaurus
                {
                    new EncounterBlueprintData.CardBlueprint{card = CardLoader.GetCardByName("Sauria_Gas")},
                    new EncounterBlueprintData.CardBlueprint{card = CardLoader.GetCardByName("Sauria_Gas"), minDifficulty = 5},
                    new EncounterBlueprintData.CardBlueprint{card = CardLoader.GetCardByName("Sauria_Gas"), minDifficulty = 10},


                },
                new List<EncounterBlueprintData.CardBlueprint> //T1 Gasosaurus
                {
                    new EncounterBlueprintData.CardBlueprint{card = CardLoader.GetCardByName("Sauria_Gas")},
                    new EncounterBlueprintData.CardBlueprint{card = CardLoader.GetCardByName("Sauria_Gas"), minDifficulty = 5},
                    new EncounterBlueprintData.CardBlueprint{card = CardLoader.GetCardByName("Sauria_Gas"), minDifficulty = 10},

                }
            };
            // Passes the literals 0 and 30, the same as every other encounter class here. All
            // values built above are used only by this call.
            Encounters.BuildEncounter(name, blacklistTribes, requiredAbilities, highPriority, 0, 30, addMod, blueprint);
        }
    }
}
