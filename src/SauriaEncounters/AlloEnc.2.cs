/*
 * Builds and registers an eight-turn opponent encounter called Allosaurs for the Alpine region.
 * AddEncounter creates one list of card blueprints per turn and appends the lists to byTurn in
 * turn order. It hands them, with the tribe, the empty ability list and the random-card list, to
 * Encounters.BuildBlueprint, registers the result with EncounterManager and then attaches it to
 * the region. Most blueprints swap their card for a replacement once difficulty reaches
 * difficultyReq, and those with minDifficulty are left out below that level.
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
    public class AlloEnc
    {
        /// <summary>
        /// Every CardLoader.GetCardByName call resolves its card when this method runs, so the
        /// Sauria cards it names must already be loadable by then.
        /// </summary>
        public static void AddEncounter()
        {
            string name = "Allosaurs";
            string location = "Alpine";
            List<DiskCardGame.Tribe> tribe = new List<DiskCardGame.Tribe>();
            tribe.Add((DiskCardGame.Tribe)5);
            List<DiskCardGame.Ability> ability = new List<DiskCardGame.Ability>();
            bool playingSpecial = false;
            List<DiskCardGame.CardInfo> cards = null;
            // The same nine "none" arguments appear in every encounter file here; the result goes
            // to BuildBlueprint unchanged.
            cards = Encounters.AddRandomCards("none", "none", "none", "none", "none", "none", "none", "none", "none");


            // The index in this outer list is the turn: the Add order near the end, not the
            // variable names, decides which turn each inner list belongs to.
            List<List<DiskCardGame.EncounterBlueprintData.CardBlueprint>> byTurn = new List<List<DiskCardGame.EncounterBlueprintData.CardBlueprint>>();

            List<DiskCardGame.EncounterBlueprintData.CardBlueprint> turn = new List<DiskCardGame.EncounterBlueprintData.CardBlueprint>();
            // Example: at difficulty 14 this first-turn slot plays Sauria_Stok; at 15 or above it
            // plays Sauria_Allo instead.
            DiskCardGame.EncounterBlueprintData.CardBlueprint card = new DiskCardGame.EncounterBlueprintData.CardBlueprint();
            card.card = CardLoader.GetCardByName("Sauria_Stok");
            card.difficultyReplace = true;
            card.difficultyReq = 15;
            card.replacement = CardLoader.GetCardByName("Sauria_Allo");
            turn.Add(card);


            List<DiskCardGame.EncounterBlueprintData.CardBlueprint> turn1 = new List<DiskCardGame.EncounterBlueprintData.CardBlueprint>();
            DiskCardGame.EncounterBlueprintData.CardBlueprint card1 = new DiskCardGame.EncounterBlueprintData.CardBlueprint();
            card1.card = CardLoader.GetCardByName("Sauria_Stok");
            // With minDifficulty 7 this card is absent below difficulty 7, is Sauria_Stok from 7
            // to 14 and becomes Sauria_Allo from 15.
            card1.minDifficulty = 7;
            card1.difficultyReplace = true;
            card1.difficultyReq = 15;
            card1.replacement = CardLoader.GetCardByName("Sauria_Allo");
            turn1.Add(card1);


            List<DiskCardGame.EncounterBlueprintData.CardBlueprint> turn2 = new List<DiskCardGame.EncounterBlueprintData.CardBlueprint>();
            DiskCardGame.EncounterBlueprintData.CardBlueprint card3 = new DiskCardGame.EncounterBlueprintData.CardBlueprint();
            card3.card = CardLoader.GetCardByName("Sauria_Stok");
            card3.difficultyReplace = true;
            card3.difficultyReq = 15;
            card3.replacement = CardLoader.GetCardByName("Sauria_Allo");
            turn2.Add(card3);

            List<DiskCardGame.EncounterBlueprintData.CardBlueprint> turn3 = new List<DiskCardGame.EncounterBlueprintData.CardBlueprint>();
            DiskCardGame.EncounterBlueprintData.CardBlueprint card4 = new DiskCardGame.EncounterBlueprintData.CardBlueprint();
            card4.card = CardLoader.GetCardByName("Sauria_Plate");
            card4.difficultyReplace = true;
            // Lower threshold than the Stok cards: Sauria_Plate turns into Sauria_Diplod from
            // difficulty 12.
            card4.difficultyReq = 12;
            card4.replacement = CardLoader.GetCardByName ("Sauria_Diplod");
            turn3.Add(card4);

            // Empty, so the fifth turn plays no card; it still has to be added so the later lists
            // keep their turn positions.
            List<DiskCardGame.EncounterBlueprintData.CardBlueprint> turn4 = new List<DiskCardGame.EncounterBlueprintData.CardBlueprint>();

            List<DiskCardGame.EncounterBlueprintData.CardBlueprint> turn5 = new List<DiskCardGame.EncounterBlueprintData.CardBlueprint>();
            DiskCardGame.EncounterBlueprintData.CardBlueprint card5 = new DiskCardGame.EncounterBlueprintData.CardBlueprint();
            card5.card = CardLoader.GetCardByName("Sauria_Plate");
            card5.difficultyReplace = true;
            card5.difficultyReq = 12;
            card5.replacement = CardLoader.GetCardByName ("Sauria_Diplod");
            turn5.Add(card5);

            // Same Stok-at-15 rule as the others, but this slot swaps to Sauria_Cera rather than
            // Sauria_Allo; from difficulty 7 the sixth turn fields two cards, below that only the
            // Plate slot.
            DiskCardGame.EncounterBlueprintData.CardBlueprint card6 = new DiskCardGame.EncounterBlueprintData.CardBlueprint();
            card6.card = CardLoader.GetCardByName("Sauria_Stok");
            card6.minDifficulty = 7;
            card6.difficultyReplace = true;
            card6.difficultyReq = 15;
            card6.replacement = CardLoader.GetCardByName ("Sauria_Cera");
            turn5.Add(card6);


            List<DiskCardGame.EncounterBlueprintData.CardBlueprint> turn6 = new List<DiskCardGame.EncounterBlueprintData.CardBlueprint>();
            DiskCardGame.EncounterBlueprintData.CardBlueprint card7 = new DiskCardGame.EncounterBlueprintData.CardBlueprint();
            card7.card = CardLoader.GetCardByName("Sauria_Stok");
            card7.minDifficulty = 7;
            card7.difficultyReplace = true;
            card7.difficultyReq = 15;
            card7.replacement = CardLoader.GetCardByName("Sauria_Allo");
            turn6.Add(card7);


            List<DiskCardGame.EncounterBlueprintData.CardBlueprint> turn7 = new List<DiskCardGame.EncounterBlueprintData.CardBlueprint>();
            // No difficulty fields, so this Sauria_Dryo is neither filtered nor replaced by
            // difficulty.
            DiskCardGame.EncounterBlueprintData.CardBlueprint card8 = new DiskCardGame.EncounterBlueprintData.CardBlueprint();
            card8.card = CardLoader.GetCardByName("Sauria_Dryo");
            turn7.Add(card8);

            DiskCardGame.EncounterBlueprintData.CardBlueprint card9 = new DiskCardGame.EncounterBlueprintData.CardBlueprint();
            card9.card = CardLoader.GetCardByName("Sauria_Dryo");
            card9.minDifficulty = 7;
            card9.difficultyReplace = true;
            card9.difficultyReq = 15;
            card9.replacement = CardLoader.GetCardByName("Sauria_Cera");
            turn7.Add(card9);

            // Highest threshold in this encounter: this Sauria_Allo becomes Sauria_Rhed only from
            // difficulty 20.
            DiskCardGame.EncounterBlueprintData.CardBlueprint card10 = new DiskCardGame.EncounterBlueprintData.CardBlueprint();
            card10.card = CardLoader.GetCardByName("Sauria_Allo");
            card10.difficultyReplace = true;
            card10.difficultyReq = 20;
            card10.replacement = CardLoader.GetCardByName("Sauria_Rhed");
            turn7.Add(card10);


            // Eight lists, so the blueprint covers turns one through eight; reordering these calls
            // reorders the turns.
            byTurn.Add(turn);
            byTurn.Add(turn1);
            byTurn.Add(turn2);
            byTurn.Add(turn3);
            byTurn.Add(turn4);
            byTurn.Add(turn5);
            byTurn.Add(turn6);
            byTurn.Add(turn7);

            // The 0 and 30 arguments are passed as given, identical in all three encounter files.
            DiskCardGame.EncounterBlueprintData encounter = Encounters.BuildBlueprint(name, tribe, ability, playingSpecial, 0, 30, cards, byTurn);
            // Registered with the API before being added to the region's encounter list.
            EncounterManager.Add(encounter);

            // GetRegionData resolves the region from the location string, so the name must match
            // an existing region.
            location.GetRegionData().AddEncounters(encounter);
        }
    }
}
