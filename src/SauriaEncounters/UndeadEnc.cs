/*
 * Builds one encounter named "Undead", with Tribe.Reptile blacklisted, and passes it to
 * Encounters.BuildEncounter in a single call. AddEncounter prepares the name, the tribe and
 * ability lists, the priority flag and the AddRandomCards result, then a blueprint of nine inner
 * lists. Nearly all variation comes from minDifficulty thresholds of 7, 10, 12, 13 and 15. All
 * cards are looked up by name while the method runs.
 */
using System.Collections.Generic;
using DiskCardGame;

namespace SauriaEncounters
{
    /// <summary>
    /// Has no fields. Its single static method does all the work.
    /// </summary>
    public class UndeadEnc
    {
        /// <summary>
        /// Each call rebuilds the lists and card lookups, then makes one BuildEncounter call.
        /// </summary>
        public static void AddEncounter()
        {
            string name = "Undead";
            List<Tribe> blacklistTribes = new List<Tribe>();
            // Reptile is the only blacklisted tribe.
            blacklistTribes.Add(Tribe.Reptile);
            List<Ability> requiredAbilities = new List<Ability>();
            bool highPriority = false;
            // Passed unchanged to BuildEncounter as addMod.
            List<CardInfo> addMod = Encounters.AddRandomCards("none", "none", "none", "none", "none", "none", "none", "none", "none");
            // Nine inner lists, passed in order. Sauria_Megal appears in the first, second, sixth
            // and seventh lists. The last list holds two identical Sauria_Mutta entries, both at
            // minDifficulty 12.
            var blueprint = new List<List<EncounterBlueprintData.CardBlueprint>>
            {
                new List<EncounterBlueprintData.CardBlueprint> //T1 Herrerasaurus
                {
                    // Sauria_Herrera is plain, and Sauria_Megal joins this list only from
                    // minDifficulty 13. The eighth list adds Sauria_Than, Sauria_Sup and
                    // Sauria_Brachio at minDifficulty 10, 13 and 15.
                    new EncounterBlueprintData.CardBlueprint {card = CardLoader.GetCardByName("Sauria_Herrera")},
                    new EncounterBlueprintData.CardBlueprint {card = CardLoader.GetCardByName("Sauria_Megal"), minDifficulty = 13},
                },
                new List<EncounterBlueprintData.CardBlueprint> //T1 Megalo
                {
                    new EncounterBlueprintData.CardBlueprint {card = CardLoader.GetCardByName("Sauria_Megal"), minDifficulty = 7, difficultyReplace = true, replacement = CardLoader.GetCardByName("Sauria_Sup")}
                },
                new List<EncounterBlueprintData.CardBlueprint> //Thanatotheristes
                {
                    new EncounterBlueprintData.CardBlueprint {card = CardLoader.GetCardByName("Sauria_Than")}
                },
                new List<EncounterBlueprintData.CardBlueprint> //T1 Styracosaurus
                {
                    new EncounterBlueprintData.CardBlueprint {card = CardLoader.GetCardByName("Sauria_Styg"), minDifficulty = 7},
                    new EncounterBlueprintData.CardBlueprint {card = CardLoader.GetCardByName("Sauria_Sup"), minDifficulty = 12}
                },
                new List<EncounterBlueprintData.CardBlueprint> //T1 Procera
                {
                    new EncounterBlueprintData.CardBlueprint {card = CardLoader.GetCardByName("Sauria_Proc")},
                    new EncounterBlueprintData.CardBlueprint {card = CardLoader.GetCardByName("Sauria_Proc"), minDifficulty = 7}
                },
                new List<EncounterBlueprintData.CardBlueprint> //T3 Megalosaurus
                {
                    new EncounterBlueprintData.CardBlueprint {card = CardLoader.GetCardByName("Sauria_Megal"), minDifficulty = 10}
                },
                new List<EncounterBlueprintData.CardBlueprint> //T4 Megalosaurus
                {
                    new EncounterBlueprintData.CardBlueprint {card = CardLoader.GetCardByName("Sauria_Megal")}
                },
                new List<EncounterBlueprintData.CardBlueprint> //U1
                {
                    new EncounterBlueprintData.CardBlueprint {card = CardLoader.GetCardByName("Sauria_Than"), minDifficulty = 10},
                    new EncounterBlueprintData.CardBlueprint {card = CardLoader.GetCardByName("Sauria_Sup"), minDifficulty = 13},
                    new EncounterBlueprintData.CardBlueprint {card = CardLoader.GetCardByName("Sauria_Brachio"), minDifficulty = 15}

                },
                new List<EncounterBlueprintData.CardBlueprint> //T4 Mutta
                {
                    new EncounterBlueprintData.CardBlueprint {card = CardLoader.GetCardByName("Sauria_Mutta"), minDifficulty = 12},
                    new EncounterBlueprintData.CardBlueprint {card = CardLoader.GetCardByName("Sauria_Mutta"), minDifficulty = 12}
                }


            };
            // Passes the same literals 0 and 30 as the other encounter classes, together with
            // everything built above.
            Encounters.BuildEncounter(name, blacklistTribes, requiredAbilities, highPriority, 0, 30, addMod, blueprint);
        }
    }
}
