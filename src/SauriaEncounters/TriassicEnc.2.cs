/*
 * Builds and registers an eight-turn opponent encounter called Triassic for the Forest region,
 * with the same build, register and attach sequence as the Alpine encounters. Every blueprint
 * carries a replacement: Sauria_Coelo turns into Sauria_Goj, Sauria_Proc and Sauria_Shri into
 * Sauria_Plate, and one Sauria_Plate into Sauria_Shoni, each at its own difficultyReq. Meanwhile,
 * minDifficulty adds extra copies as difficulty rises.
 */
using DiskCardGame;
using InscryptionAPI.Card;
using InscryptionAPI.Helpers;
using InscryptionAPI.Encounters;
using InscryptionAPI.Regions;
using System.Collections.Generic;
using UnityEngine;
using GBC;
using SauriaSigils;
using Pixelplacement;
using HarmonyLib;
using BepInEx;
using BepInEx.Configuration;
using InscryptionAPI;

namespace SauriaEncounters
{
    public class TriassicEnc
    {

        /// <summary>
        /// Card names resolve when this runs, so the named cards must be loadable first.
        /// </summary>
        public static void AddEncounter()
        {
            string name = "Triassic";
            string location = "Forest";
            List<DiskCardGame.Tribe> tribe = new List<DiskCardGame.Tribe>();
            tribe.Add((DiskCardGame.Tribe)5);
            List<DiskCardGame.Ability> ability = new List<DiskCardGame.Ability>();
            bool playingSpecial = false;
            List<DiskCardGame.CardInfo> cards = null;
            cards = Encounters.AddRandomCards("none", "none", "none", "none", "none", "none", "none", "none", "none");


            List<List<DiskCardGame.EncounterBlueprintData.CardBlueprint>> byTurn = new List<List<DiskCardGame.EncounterBlueprintData.CardBlueprint>>();

            List<DiskCardGame.EncounterBlueprintData.CardBlueprint> turn = new List<DiskCardGame.EncounterBlueprintData.CardBlueprint>();
            // Example: at difficulty 9 the first turn plays Sauria_Coelo, at 10 or above
            // Sauria_Goj.
            DiskCardGame.EncounterBlueprintData.CardBlueprint card = new DiskCardGame.EncounterBlueprintData.CardBlueprint();
            card.card = CardLoader.GetCardByName("Sauria_Coelo");
            card.difficultyReplace = true;
            card.difficultyReq = 10;
            card.replacement = CardLoader.GetCardByName ("Sauria_Goj");
            turn.Add(card);


            // Second turn: the Coelo appears only from difficulty 5 and becomes Sauria_Goj at 10,
            // while the Proc beside it is ungated and becomes Sauria_Plate at 15.
            List<DiskCardGame.EncounterBlueprintData.CardBlueprint> turn1 = new List<DiskCardGame.EncounterBlueprintData.CardBlueprint>();
            DiskCardGame.EncounterBlueprintData.CardBlueprint card1 = new DiskCardGame.EncounterBlueprintData.CardBlueprint();
            card1.card = CardLoader.GetCardByName("Sauria_Coelo");
            card1.minDifficulty = 5;
            card1.difficultyReplace = true;
            card1.difficultyReq = 10;
            card1.replacement = CardLoader.GetCardByName("Sauria_Goj");
            turn1.Add(card1);

            DiskCardGame.EncounterBlueprintData.CardBlueprint card2 = new DiskCardGame.EncounterBlueprintData.CardBlueprint();
            card2.card = CardLoader.GetCardByName("Sauria_Proc");
            card2.difficultyReplace = true;
            card2.difficultyReq = 15;
            card2.replacement = CardLoader.GetCardByName("Sauria_Plate");
            turn1.Add(card2);


            List<DiskCardGame.EncounterBlueprintData.CardBlueprint> turn2 = new List<DiskCardGame.EncounterBlueprintData.CardBlueprint>();
            DiskCardGame.EncounterBlueprintData.CardBlueprint card3 = new DiskCardGame.EncounterBlueprintData.CardBlueprint();
            card3.card = CardLoader.GetCardByName("Sauria_Proc");
            card3.minDifficulty = 5;
            card3.difficultyReplace = true;
            card3.difficultyReq = 15;
            card3.replacement = CardLoader.GetCardByName("Sauria_Plate");
            turn2.Add(card3);


            List<DiskCardGame.EncounterBlueprintData.CardBlueprint> turn3 = new List<DiskCardGame.EncounterBlueprintData.CardBlueprint>();
            DiskCardGame.EncounterBlueprintData.CardBlueprint card4 = new DiskCardGame.EncounterBlueprintData.CardBlueprint();
            card4.card = CardLoader.GetCardByName("Sauria_Shri");
            card4.difficultyReplace = true;
            card4.difficultyReq = 12;
            card4.replacement = CardLoader.GetCardByName ("Sauria_Plate");
            turn3.Add(card4);

            DiskCardGame.EncounterBlueprintData.CardBlueprint card5 = new DiskCardGame.EncounterBlueprintData.CardBlueprint();
            card5.card = CardLoader.GetCardByName("Sauria_Coelo");
            card5.minDifficulty = 7;
            card5.difficultyReplace = true;
            // Threshold 12 here and in every later Coelo slot, against 10 in the first two turns,
            // so difficulty 10 or 11 still shows Sauria_Coelo from this turn on.
            card5.difficultyReq = 12;
            card5.replacement = CardLoader.GetCardByName("Sauria_Goj");
            turn3.Add(card5);


            // Example: difficulty 4 gives no card this turn, 6 gives one Sauria_Coelo, 8 gives
            // two, and 12 or above gives two Sauria_Goj.
            List<DiskCardGame.EncounterBlueprintData.CardBlueprint> turn4 = new List<DiskCardGame.EncounterBlueprintData.CardBlueprint>();
            DiskCardGame.EncounterBlueprintData.CardBlueprint card6 = new DiskCardGame.EncounterBlueprintData.CardBlueprint();
            card6.card = CardLoader.GetCardByName("Sauria_Coelo");
            card6.minDifficulty = 5;
            card6.difficultyReplace = true;
            card6.difficultyReq = 12;
            card6.replacement = CardLoader.GetCardByName ("Sauria_Goj");
            turn4.Add(card6);

            DiskCardGame.EncounterBlueprintData.CardBlueprint card7 = new DiskCardGame.EncounterBlueprintData.CardBlueprint();
            card7.card = CardLoader.GetCardByName("Sauria_Coelo");
            card7.minDifficulty = 7;
            card7.difficultyReplace = true;
            card7.difficultyReq = 12;
            card7.replacement = CardLoader.GetCardByName ("Sauria_Goj");
            turn4.Add(card7);


            List<DiskCardGame.EncounterBlueprintData.CardBlueprint> turn5 = new List<DiskCardGame.EncounterBlueprintData.CardBlueprint>();
            // The only Sauria_Shoni replacement: this Sauria_Plate becomes Sauria_Shoni from
            // difficulty 15.
            DiskCardGame.EncounterBlueprintData.CardBlueprint card8 = new DiskCardGame.EncounterBlueprintData.CardBlueprint();
            card8.card = CardLoader.GetCardByName("Sauria_Plate");
            card8.difficultyReplace = true;
            card8.difficultyReq = 15;
            card8.replacement = CardLoader.GetCardByName("Sauria_Shoni");
            turn5.Add(card8);

            DiskCardGame.EncounterBlueprintData.CardBlueprint card9 = new DiskCardGame.EncounterBlueprintData.CardBlueprint();
            card9.card = CardLoader.GetCardByName("Sauria_Coelo");
            card9.minDifficulty = 5;
            card9.difficultyReplace = true;
            card9.difficultyReq = 12;
            card9.replacement = CardLoader.GetCardByName("Sauria_Goj");
            turn5.Add(card9);


            // Sauria_Shri from difficulty 5, Sauria_Plate from 12; below 5 the seventh turn is
            // empty.
            List<DiskCardGame.EncounterBlueprintData.CardBlueprint> turn6 = new List<DiskCardGame.EncounterBlueprintData.CardBlueprint>();
            DiskCardGame.EncounterBlueprintData.CardBlueprint card10 = new DiskCardGame.EncounterBlueprintData.CardBlueprint();
            card10.card = CardLoader.GetCardByName("Sauria_Shri");
            card10.minDifficulty = 5;
            card10.difficultyReplace = true;
            card10.difficultyReq = 12;
            card10.replacement = CardLoader.GetCardByName ("Sauria_Plate");
            turn6.Add(card10);


            // Three Shri slots gated at 5, 7 and 10 with thresholds 12, 15 and 15. Example:
            // difficulty 11 gives three Sauria_Shri; 13 gives one Sauria_Plate and two
            // Sauria_Shri; 15 or above gives three Sauria_Plate.
            List<DiskCardGame.EncounterBlueprintData.CardBlueprint> turn7 = new List<DiskCardGame.EncounterBlueprintData.CardBlueprint>();
            DiskCardGame.EncounterBlueprintData.CardBlueprint card11 = new DiskCardGame.EncounterBlueprintData.CardBlueprint();
            card11.card = CardLoader.GetCardByName("Sauria_Shri");
            card11.minDifficulty = 5;
            card11.difficultyReplace = true;
            card11.difficultyReq = 12;
            card11.replacement = CardLoader.GetCardByName("Sauria_Plate");
            turn7.Add(card11);

            DiskCardGame.EncounterBlueprintData.CardBlueprint card12 = new DiskCardGame.EncounterBlueprintData.CardBlueprint();
            card12.card = CardLoader.GetCardByName("Sauria_Shri");
            card12.minDifficulty = 7;
            card12.difficultyReplace = true;
            card12.difficultyReq = 15;
            card12.replacement = CardLoader.GetCardByName("Sauria_Plate");
            turn7.Add(card12);

            DiskCardGame.EncounterBlueprintData.CardBlueprint card13 = new DiskCardGame.EncounterBlueprintData.CardBlueprint();
            card13.card = CardLoader.GetCardByName("Sauria_Shri");
            card13.minDifficulty = 10;
            card13.difficultyReplace = true;
            card13.difficultyReq = 15;
            card13.replacement = CardLoader.GetCardByName("Sauria_Plate");
            turn7.Add(card13);

            // These Adds fix the turn order; unlike the Alpine encounters, every inner list here
            // holds at least one blueprint.
            byTurn.Add(turn);
            byTurn.Add(turn1);
            byTurn.Add(turn2);
            byTurn.Add(turn3);
            byTurn.Add(turn4);
            byTurn.Add(turn5);
            byTurn.Add(turn6);
            byTurn.Add(turn7);

            // Passed to BuildBlueprint with the same 0 and 30 and random-card list as the Alpine
            // encounters.
            DiskCardGame.EncounterBlueprintData encounter = Encounters.BuildBlueprint(name, tribe, ability, playingSpecial, 0, 30, cards, byTurn);
            EncounterManager.Add(encounter);

            // Unlike the other two encounters, this one goes to the Forest region.
            location.GetRegionData().AddEncounters(encounter);

        }
    }
}
