/*
 * Builds and registers an eight-turn opponent encounter called Supersaurs for the Alpine region,
 * following the same steps as the Allosaurs encounter: per-turn blueprint lists, BuildBlueprint,
 * EncounterManager.Add, then the region. No blueprint here uses difficultyReplace, so difficulty
 * only decides how many cards appear, through minDifficulty.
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
    public class SuperEnc
    {
        public static void AddEncounter()
        {
            string name = "Supersaurs";
            string location = "Alpine";
            List<DiskCardGame.Tribe> tribe = new List<DiskCardGame.Tribe>();
            tribe.Add((DiskCardGame.Tribe)5);
            List<DiskCardGame.Ability> ability = new List<DiskCardGame.Ability>();
            bool playingSpecial = false;
            List<DiskCardGame.CardInfo> cards = null;
            cards = Encounters.AddRandomCards("none", "none", "none", "none", "none", "none", "none", "none", "none");


            List<List<DiskCardGame.EncounterBlueprintData.CardBlueprint>> byTurn = new List<List<DiskCardGame.EncounterBlueprintData.CardBlueprint>>();

            List<DiskCardGame.EncounterBlueprintData.CardBlueprint> turn = new List<DiskCardGame.EncounterBlueprintData.CardBlueprint>();
            // Sauria_Sup always opens; the second copy joins only from difficulty 10, so the first
            // turn fields one or two.
            DiskCardGame.EncounterBlueprintData.CardBlueprint card = new DiskCardGame.EncounterBlueprintData.CardBlueprint();
            card.card = CardLoader.GetCardByName("Sauria_Sup");
            turn.Add(card);

            DiskCardGame.EncounterBlueprintData.CardBlueprint card1 = new DiskCardGame.EncounterBlueprintData.CardBlueprint();
            card1.card = CardLoader.GetCardByName("Sauria_Sup");
            card1.minDifficulty = 10;
            turn.Add(card1);


            // Empty, so the second turn plays nothing; it must stay in place to keep later turns
            // aligned.
            List<DiskCardGame.EncounterBlueprintData.CardBlueprint> turn1 = new List<DiskCardGame.EncounterBlueprintData.CardBlueprint>();

            List<DiskCardGame.EncounterBlueprintData.CardBlueprint> turn2 = new List<DiskCardGame.EncounterBlueprintData.CardBlueprint>();
            DiskCardGame.EncounterBlueprintData.CardBlueprint card3 = new DiskCardGame.EncounterBlueprintData.CardBlueprint();
            card3.card = CardLoader.GetCardByName("Sauria_Iguano");
            turn2.Add(card3);

            List<DiskCardGame.EncounterBlueprintData.CardBlueprint> turn3 = new List<DiskCardGame.EncounterBlueprintData.CardBlueprint>();
            DiskCardGame.EncounterBlueprintData.CardBlueprint card4 = new DiskCardGame.EncounterBlueprintData.CardBlueprint();
            card4.card = CardLoader.GetCardByName("Sauria_Hao");
            turn3.Add(card4);

            List<DiskCardGame.EncounterBlueprintData.CardBlueprint> turn4 = new List<DiskCardGame.EncounterBlueprintData.CardBlueprint>();
            // Sauria_Pterano from difficulty 7 only; below that the fifth turn is empty.
            DiskCardGame.EncounterBlueprintData.CardBlueprint card6 = new DiskCardGame.EncounterBlueprintData.CardBlueprint();
            card6.card = CardLoader.GetCardByName("Sauria_Pterano");
            card6.minDifficulty = 7;
            turn4.Add(card6);


            // Example: difficulty 8 gives one Sauria_Pterano this turn, difficulty 10 or above
            // gives two, and below 7 gives none.
            List<DiskCardGame.EncounterBlueprintData.CardBlueprint> turn5 = new List<DiskCardGame.EncounterBlueprintData.CardBlueprint>();
            DiskCardGame.EncounterBlueprintData.CardBlueprint card7 = new DiskCardGame.EncounterBlueprintData.CardBlueprint();
            card7.card = CardLoader.GetCardByName("Sauria_Pterano");
            card7.minDifficulty = 7;
            turn5.Add(card7);

            DiskCardGame.EncounterBlueprintData.CardBlueprint card8 = new DiskCardGame.EncounterBlueprintData.CardBlueprint();
            card8.card = CardLoader.GetCardByName("Sauria_Pterano");
            card8.minDifficulty = 10;
            turn5.Add(card8);


            List<DiskCardGame.EncounterBlueprintData.CardBlueprint> turn6 = new List<DiskCardGame.EncounterBlueprintData.CardBlueprint>();
            // No minDifficulty, so this Sauria_Diplod appears at any difficulty.
            DiskCardGame.EncounterBlueprintData.CardBlueprint card9 = new DiskCardGame.EncounterBlueprintData.CardBlueprint();
            card9.card = CardLoader.GetCardByName("Sauria_Diplod");
            turn6.Add(card9);


            // Three Sauria_Diplod gated at 7, 12 and 15: difficulty 6 gives none, 12 gives two,
            // and 15 or above gives three.
            List<DiskCardGame.EncounterBlueprintData.CardBlueprint> turn7 = new List<DiskCardGame.EncounterBlueprintData.CardBlueprint>();
            DiskCardGame.EncounterBlueprintData.CardBlueprint card10 = new DiskCardGame.EncounterBlueprintData.CardBlueprint();
            card10.card = CardLoader.GetCardByName("Sauria_Diplod");
            card10.minDifficulty = 7;
            turn7.Add(card10);

            DiskCardGame.EncounterBlueprintData.CardBlueprint card11 = new DiskCardGame.EncounterBlueprintData.CardBlueprint();
            card11.card = CardLoader.GetCardByName("Sauria_Diplod");
            card11.minDifficulty = 12;
            turn7.Add(card11);

            DiskCardGame.EncounterBlueprintData.CardBlueprint card12 = new DiskCardGame.EncounterBlueprintData.CardBlueprint();
            card12.card = CardLoader.GetCardByName("Sauria_Diplod");
            card12.minDifficulty = 15;
            turn7.Add(card12);


            // Turn order comes from this Add order; turn1 and the other sparse lists must still be
            // added.
            byTurn.Add(turn);
            byTurn.Add(turn1);
            byTurn.Add(turn2);
            byTurn.Add(turn3);
            byTurn.Add(turn4);
            byTurn.Add(turn5);
            byTurn.Add(turn6);
            byTurn.Add(turn7);

            // Same numeric arguments and random-card list as the other encounters.
            DiskCardGame.EncounterBlueprintData encounter = Encounters.BuildBlueprint(name, tribe, ability, playingSpecial, 0, 30, cards, byTurn);
            EncounterManager.Add(encounter);

            // Attached to the Alpine region after registration, the same region the Allosaurs
            // encounter uses.
            location.GetRegionData().AddEncounters(encounter);


        }
    }
}
