/*
 * Builds one encounter named "Bone", with Tribe.Reptile blacklisted, and passes it to
 * Encounters.BuildEncounter in a single call. AddEncounter prepares the name, the tribe and
 * ability lists, the priority flag and the AddRandomCards result, then builds a blueprint of ten
 * inner lists of card entries. Cards are resolved by name with CardLoader.GetCardByName as the
 * method runs, so every name used must already be loadable.
 */
using System.Collections.Generic;
using DiskCardGame;
using UnityEngine;

namespace SauriaEncounters
{
    /// <summary>
    /// Has no fields. Its single static method does all the work.
    /// </summary>
    public class BoneEnc
    {
        /// <summary>
        /// Each call rebuilds every list and card lookup, then registers through one BuildEncounter
        /// call.
        /// </summary>
        public static void AddEncounter()
        { 
            string name = "Bone";
            List<Tribe> blacklistTribes = new List<Tribe>();
            // Reptile is the only blacklisted tribe.
            blacklistTribes.Add(Tribe.Reptile);
            List<Ability> requiredAbilities = new List<Ability>();
            bool highPriority = false;
            // Passed unchanged to BuildEncounter as addMod.
            List<CardInfo> addMod = Encounters.AddRandomCards("none", "none", "none", "none", "none", "none", "none", "none", "none");
            // Ten inner lists, passed in order. No entry in this blueprint sets difficultyReplace,
            // so only minDifficulty tells entries apart. The values used are 5, 7, 10 and 12, and
            // the last two lists each hold a single Sauria_Que, at 5 and at 12.
            var blueprint = new List<List<EncounterBlueprintData.CardBlueprint>>
            {
                new List<EncounterBlueprintData.CardBlueprint> //T1 Boneapparte
                {
                    // The first list holds four Sauria_Bone entries with minDifficulty unset, 5, 7
                    // and 10. The second list matches it except that the minDifficulty 5 slot is
                    // Sauria_Utah.
                    new EncounterBlueprintData.CardBlueprint{card = CardLoader.GetCardByName("Sauria_Bone")},
                    new EncounterBlueprintData.CardBlueprint{card = CardLoader.GetCardByName("Sauria_Bone"), minDifficulty = 5},
                    new EncounterBlueprintData.CardBlueprint{card = CardLoader.GetCardByName("Sauria_Bone"), minDifficulty = 7},
                    new EncounterBlueprintData.CardBlueprint{card = CardLoader.GetCardByName("Sauria_Bone"), minDifficulty = 10},
                },
                new List<EncounterBlueprintData.CardBlueprint> //Boneapparte
                {
                    new EncounterBlueprintData.CardBlueprint{card = CardLoader.GetCardByName("Sauria_Bone")},
                    new EncounterBlueprintData.CardBlueprint{card = CardLoader.GetCardByName("Sauria_Utah"), minDifficulty = 5},
                    new EncounterBlueprintData.CardBlueprint{card = CardLoader.GetCardByName("Sauria_Bone"), minDifficulty = 7},
                    new EncounterBlueprintData.CardBlueprint{card = CardLoader.GetCardByName("Sauria_Bone"), minDifficulty = 10},
                },
                new List<EncounterBlueprintData.CardBlueprint>
                {
                    new EncounterBlueprintData.CardBlueprint{card = CardLoader.GetCardByName("Sauria_Que")},
                    new EncounterBlueprintData.CardBlueprint{card = CardLoader.GetCardByName("Sauria_Utah"), minDifficulty = 12},
                },
                new List<EncounterBlueprintData.CardBlueprint> //T2 Boneapparte
                {
                    new EncounterBlueprintData.CardBlueprint{card = CardLoader.GetCardByName("Sauria_BoneWars")}
                },
                new List<EncounterBlueprintData.CardBlueprint> //T3 Boneapparte
                {
                    new EncounterBlueprintData.CardBlueprint{card = CardLoader.GetCardByName("Sauria_Procera")}
                },
                new List<EncounterBlueprintData.CardBlueprint> //T3 Procera
                {
                    new EncounterBlueprintData.CardBlueprint{card = CardLoader.GetCardByName("Sauria_Procera")},
                    new EncounterBlueprintData.CardBlueprint{card = CardLoader.GetCardByName("Sauria_Procera"), minDifficulty = 7},
                },
                new List<EncounterBlueprintData.CardBlueprint> //U1
                {
                    new EncounterBlueprintData.CardBlueprint{card = CardLoader.GetCardByName("Sauria_Procera")},
                },
                new List<EncounterBlueprintData.CardBlueprint> //T4 Procera
                {
                    new EncounterBlueprintData.CardBlueprint{card = CardLoader.GetCardByName("Sauria_Procera"), minDifficulty = 7},
                    new EncounterBlueprintData.CardBlueprint{card = CardLoader.GetCardByName("Sauria_Procera"), minDifficulty = 10},
                },
                new List<EncounterBlueprintData.CardBlueprint> //T3 Procera
                {
                    new EncounterBlueprintData.CardBlueprint{card = CardLoader.GetCardByName("Sauria_Que"), minDifficulty = 5}
                },
                new List<EncounterBlueprintData.CardBlueprint> //T3 Boneapparte
                {
                    new EncounterBlueprintData.CardBlueprint{card = CardLoader.GetCardByName("Sauria_Que"), minDifficulty = 12}
                }

            };
            // Passes the same literals 0 and 30 as the other encounter classes, along with
            // everything built above.
            Encounters.BuildEncounter(name, blacklistTribes, requiredAbilities, highPriority, 0, 30, addMod, blueprint);
        }
    }
}
