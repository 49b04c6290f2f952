/*
 * Builds one encounter named "MoreDuckbills", with Tribe.Reptile blacklisted, and passes it to
 * Encounters.BuildEncounter in a single call. AddEncounter prepares the name, the tribe and
 * ability lists, the priority flag and the AddRandomCards result, then a blueprint of eight inner
 * lists. The fourth of those lists is empty. Cards are looked up by name while the method runs.
 */
using System.Collections.Generic;
using DiskCardGame;

namespace SauriaEncounters
{
    /// <summary>
    /// Has no fields. Its single static method does all the work.
    /// </summary>
    public class Hadro2Enc
    {
        /// <summary>
        /// Each call rebuilds the lists and card lookups, then makes one BuildEncounter call.
        /// </summary>
        public static void AddEncounter()
        {
            string name = "MoreDuckbills";
            List<Tribe> blacklistTribes = new List<Tribe>();
            blacklistTribes.Add(Tribe.Reptile);
            List<Ability> requiredAbilities = new List<Ability>();
            bool highPriority = false;
            // Goes to BuildEncounter unchanged as addMod.
            List<CardInfo> addMod = Encounters.AddRandomCards("none", "none", "none", "none", "none", "none", "none", "none", "none");
            // Eight inner lists, passed in order. The fourth is created with no entries, so its
            // position is kept but adds no card.
            var blueprint = new List<List<EncounterBlueprintData.CardBlueprint>>
            {
                new List<EncounterBlueprintData.CardBlueprint> //T1 Hadrosaurus
                {
                    // Sauria_Hadro is plain here and again in the fifth list. It also serves as a
                    // replacement in the seventh list.
                    new EncounterBlueprintData.CardBlueprint{card = CardLoader.GetCardByName("Sauria_Hadro")}
                },
                new List<EncounterBlueprintData.CardBlueprint> //T2 Olorotitan
                {
                    new EncounterBlueprintData.CardBlueprint{card = CardLoader.GetCardByName("Sauria_Olo"), minDifficulty = 7},
                    new EncounterBlueprintData.CardBlueprint{card = CardLoader.GetCardByName("Sauria_Ou"), minDifficulty = 10},
                },
                new List<EncounterBlueprintData.CardBlueprint> //T1 Corythosaurus
                {
                    new EncounterBlueprintData.CardBlueprint{card = CardLoader.GetCardByName("Sauria_Cor"), minDifficulty = 7},
                    new EncounterBlueprintData.CardBlueprint{card = CardLoader.GetCardByName("Sauria_Iguano"), minDifficulty = 12},
                },
                new List<EncounterBlueprintData.CardBlueprint>(),
                new List<EncounterBlueprintData.CardBlueprint> //T2 Hadrosaurus
                {
                    new EncounterBlueprintData.CardBlueprint{card = CardLoader.GetCardByName("Sauria_Hadro"),},
                    new EncounterBlueprintData.CardBlueprint{card = CardLoader.GetCardByName("Sauria_Mutta"), minDifficulty = 12},
                },
                new List<EncounterBlueprintData.CardBlueprint> //T3 Parasaurolophus
                {
                    new EncounterBlueprintData.CardBlueprint
                    {
                        // The only entry in this list has minDifficulty 7 and is swapped for
                        // Sauria_Olo at difficultyReq 15.
                        card = CardLoader.GetCardByName("Sauria_Para"), minDifficulty = 7, difficultyReplace = true,
                        difficultyReq = 15,
                        replacement = CardLoader.GetCardByName("Sauria_Olo")
                    },
                },
                new List<EncounterBlueprintData.CardBlueprint> //T1 Corythosaurus
                {
                    new EncounterBlueprintData.CardBlueprint
                    {
                        // Its minDifficulty of 9 is used nowhere else in this set. It is swapped
                        // for Sauria_Hadro at difficultyReq 15.
                        card = CardLoader.GetCardByName("Sauria_Cor"), minDifficulty = 9, difficultyReplace = true,
                        difficultyReq = 15,
                        replacement = CardLoader.GetCardByName("Sauria_Hadro")
                    },
                },
                new List<EncounterBlueprintData.CardBlueprint> //T2 Hadrosaurus
                {
                    new EncounterBlueprintData.CardBlueprint{card = CardLoader.GetCardByName("Sauria_Mutta")},
                    new EncounterBlueprintData.CardBlueprint{card = CardLoader.GetCardByName("Sauria_Ed"), minDifficulty = 15},
                }
            };
            // Passes the literals 0 and 30, as the other encounter classes do.
            Encounters.BuildEncounter(name, blacklistTribes, requiredAbilities, highPriority, 0, 30, addMod, blueprint);
        }
    }
}
