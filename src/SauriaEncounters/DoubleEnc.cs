/*
 * Builds one encounter named "Double", with Tribe.Reptile blacklisted, and passes it to
 * Encounters.BuildEncounter in a single call. AddEncounter sets up the name, the tribe and ability
 * lists, the priority flag and the AddRandomCards result, then a blueprint of eight inner lists.
 * Several entries use difficultyReplace, naming a second card for difficultyReq 10 or 15. All
 * cards are looked up by name while the method runs.
 */
using System.Collections.Generic;
using DiskCardGame;

namespace SauriaEncounters
{
    /// <summary>
    /// Has no fields. Its single static method does all the work.
    /// </summary>
    public class DoubleEnc
    {
        /// <summary>
        /// Each call rebuilds the lists and repeats the card lookups before one BuildEncounter
        /// call.
        /// </summary>
        public static void AddEncounter()
        {
            string name = "Double";
            List<Tribe> blacklistTribes = new List<Tribe>();
            // Reptile is the only blacklisted tribe.
            blacklistTribes.Add(Tribe.Reptile);
            List<Ability> requiredAbilities = new List<Ability>();
            bool highPriority = false;
            // Handed unchanged to BuildEncounter as addMod.
            List<CardInfo> addMod = Encounters.AddRandomCards("none","none","none","none","none","none","none","none","none");
            // Eight inner lists, passed in order. In the last list, the third Sauria_Styra entry
            // has both minDifficulty 15 and difficultyReq 15, with Sauria_Pach as its replacement,
            // so a single value governs both settings.
            var blueprint = new List<List<EncounterBlueprintData.CardBlueprint>>
            {
                new List<EncounterBlueprintData.CardBlueprint> //T1 Guarasaurus
                {
                    // The first two lists each hold one Sauria_Gua that is replaced by
                    // Sauria_Australo at difficultyReq 10. The second list's entry also carries
                    // minDifficulty 5.
                    new EncounterBlueprintData.CardBlueprint
                    {
                        // The third list swaps Sauria_Dim for Sauria_Giganto, and the sixth list
                        // swaps Sauria_Metria for Sauria_Theri, both at difficultyReq 15.
                        card = CardLoader.GetCardByName("Sauria_Gua"), difficultyReplace = true, difficultyReq = 10,
                        replacement = CardLoader.GetCardByName("Sauria_Australo")
                    }
                },
                new List<EncounterBlueprintData.CardBlueprint> //T2 Guarasaurus
                {
                    new EncounterBlueprintData.CardBlueprint{card = CardLoader.GetCardByName("Sauria_Gua"), minDifficulty = 5, difficultyReplace = true,
                        difficultyReq = 10, replacement = CardLoader.GetCardByName("Sauria_Australo"),}
                },
                new List<EncounterBlueprintData.CardBlueprint> //Dimorphodon
                {
                    new EncounterBlueprintData.CardBlueprint{card = CardLoader.GetCardByName("Sauria_Dim"), difficultyReplace = true, difficultyReq = 15, replacement = CardLoader.GetCardByName("Sauria_Giganto")}
                },
                new List<EncounterBlueprintData.CardBlueprint> //T1 Styracosaurus
                {
                    new EncounterBlueprintData.CardBlueprint{card = CardLoader.GetCardByName("Sauria_Styra"), }
                },
                new List<EncounterBlueprintData.CardBlueprint> //T2 Styracosaurus
                {
                    new EncounterBlueprintData.CardBlueprint{card = CardLoader.GetCardByName("Sauria_Styra"), minDifficulty = 10}
                },
                new List<EncounterBlueprintData.CardBlueprint> //T3 Styracosaurus
                {
                    new EncounterBlueprintData.CardBlueprint{card = CardLoader.GetCardByName("Sauria_Styra"), minDifficulty = 5},
                    new EncounterBlueprintData.CardBlueprint{card = CardLoader.GetCardByName("Sauria_Metria"), difficultyReplace = true, difficultyReq = 15, 
                        replacement = CardLoader.GetCardByName("Sauria_Theri")}
                },
                new List<EncounterBlueprintData.CardBlueprint> //Utahraptor
                {
                    new EncounterBlueprintData.CardBlueprint{card = CardLoader.GetCardByName("Sauria_Utah"), minDifficulty = 7},
                    new EncounterBlueprintData.CardBlueprint{card = CardLoader.GetCardByName("Sauria_Utah"), minDifficulty = 10}
                },
                new List<EncounterBlueprintData.CardBlueprint> //U1
                {
                    new EncounterBlueprintData.CardBlueprint{card = CardLoader.GetCardByName("Sauria_Styra"), },
                    new EncounterBlueprintData.CardBlueprint{card = CardLoader.GetCardByName("Sauria_Styra"), minDifficulty = 7},
                    new EncounterBlueprintData.CardBlueprint
                    {
                        card = CardLoader.GetCardByName("Sauria_Styra"), minDifficulty = 15, difficultyReplace = true, 
                        difficultyReq = 15, replacement = CardLoader.GetCardByName("Sauria_Pach")
                    }

                }
            };
            // Passes the literals 0 and 30, as the other encounter classes do.
            Encounters.BuildEncounter(name, blacklistTribes, requiredAbilities, highPriority, 0, 30, addMod, blueprint);
        }
    }
}
