using System.Collections.Generic;
using UnityEngine;
using DiskCardGame;
using BepInEx;
using HarmonyLib;
using InscryptionAPI.Card;

namespace SauriaEncounters
{
    /// <summary>
    /// Scripted Compies battle: mostly Sauria_Comp cards, with Sauria_Allo only on the last turn.
    /// </summary>
    public class CompEnc
    {
        /// <summary>
        /// Entries with a minDifficulty only appear once the battle difficulty reaches that value.
        /// At difficulty 6, turn 4 places two Comps and turn 6 places one; below 5, turn 6 places
        /// none.
        /// </summary>
        public static void AddEncounter()
        {
            //Enter encounter name
            string name = "Compies";
            //Add dominant tribes
            List<Tribe> Tribe1 = new List<Tribe>();
            // Reptile is the only dominant tribe. Ab1 stays empty, and AddRandomCards("none")
            // returns an empty list, so no redundant abilities or replacement cards are set.
            Tribe1.Add(Tribe.Reptile);
            //Add redundant abilities
            List<Ability> Ab1 = new List<Ability>();
            //Is encounter region locked? true or false
            bool EndSide = false;
            //Add shuffled cards
            List<CardInfo> RandomCards = Encounters.AddRandomCards("none");
            //Encounter card turns
            List<List<EncounterBlueprintData.CardBlueprint>> Turns = new List<List<EncounterBlueprintData.CardBlueprint>>();
            //Do not remove list 0
            List<EncounterBlueprintData.CardBlueprint> l0 = new List<EncounterBlueprintData.CardBlueprint>();
            //Turn 1, Place spot: 1
            l0.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_Comp") });

            //Do not remove list 1
            List<EncounterBlueprintData.CardBlueprint> l1 = new List<EncounterBlueprintData.CardBlueprint>(); ;
            //Turn 2, Place spot: 1
            l1.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_Comp") });

            //Do not remove list 2
            List<EncounterBlueprintData.CardBlueprint> l2 = new List<EncounterBlueprintData.CardBlueprint>();
            //Turn 3, Place spot: 1
            l2.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_Comp") });
            //Turn 3, Place spot: 2
            l2.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_Comp"), minDifficulty = 5 });

            //Do not remove list 3
            List<EncounterBlueprintData.CardBlueprint> l3 = new List<EncounterBlueprintData.CardBlueprint>();
            //Turn 4, Place spot: 1
            l3.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_Comp") });
            //Turn 4, Place spot: 2
            l3.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_Comp"), minDifficulty = 5 });
            //Turn 4, Place spot: 3
            l3.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_Comp"), minDifficulty = 7 });

            //Do not remove list 4
            List<EncounterBlueprintData.CardBlueprint> l4 = new List<EncounterBlueprintData.CardBlueprint>();
            //Turn 5, Place spot: 1
            l4.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_Comp") });
            //Turn 5, Place spot: 2
            l4.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_Comp"), minDifficulty = 5 });

            //Do not remove list 5
            List<EncounterBlueprintData.CardBlueprint> l5 = new List<EncounterBlueprintData.CardBlueprint>();
            //Turn 6, Place spot: 1
            l5.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_Comp"), minDifficulty = 5 });
            //Turn 6, Place spot: 2
            l5.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_Comp"), minDifficulty = 7 });

            //Do not remove list 6
            List<EncounterBlueprintData.CardBlueprint> l6 = new List<EncounterBlueprintData.CardBlueprint>();
            //Turn 7, Place spot: 1
            l6.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_Comp"), minDifficulty = 5 });
            //Turn 7, Place spot: 2
            l6.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_Comp"), minDifficulty = 7 });
            //Turn 7, Place spot: 3
            l6.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_Comp"), minDifficulty = 10 });

            //Do not remove list 7
            List<EncounterBlueprintData.CardBlueprint> l7 = new List<EncounterBlueprintData.CardBlueprint>();
            //Turn 8, Place spot: 1
            l7.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_Comp") });
            //Turn 8, Place spot: 2
            l7.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_Comp"), minDifficulty = 5 });
            //Turn 8, Place spot: 3
            l7.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_Comp"), minDifficulty = 7 });
            //Turn 8, Place spot: 4
            l7.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_Comp"), minDifficulty = 10 });

            //Turn 9
            List<EncounterBlueprintData.CardBlueprint> l8 = new List<EncounterBlueprintData.CardBlueprint>();
            // Every turn 9 card has a threshold, so below difficulty 8 this turn places nothing.
            // At 12 it places two Allo, and at 15 three.
            l8.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_Allo"), minDifficulty = 8 });
            l8.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_Allo"), minDifficulty = 12 });
            l8.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_Allo"), minDifficulty = 15 });

            //Do not remove these additions
            Turns.Add(l0);
            // Add order sets turn order: index 0 is turn 1, so inserting or skipping a list shifts
            // every later turn.
            Turns.Add(l1);
            Turns.Add(l2);
            Turns.Add(l3);
            Turns.Add(l4);
            Turns.Add(l5);
            Turns.Add(l6);
            Turns.Add(l7);
            Turns.Add(l8);

            // Builds and registers one copy of this battle in each of three regions.
            Encounters.BuildEncounter(name, Tribe1, Ab1, EndSide, 0, 30, RandomCards, Turns);
        }
    }
}
