/*
 * Builds the "Duckbills" encounter for Encounters.BuildEncounter. Eight card-blueprint lists,
 * filled with cards looked up by name through CardLoader, are appended in order to one outer list.
 * That list is passed along with a Reptile tribe requirement, an empty ability list and a non-boss
 * flag. Every entry here swaps its card for another once difficulty reaches 15, so the same lists
 * yield different cards as difficulty rises. The named cards must be registered before
 * AddEncounter runs.
 */
using System.Collections.Generic;
using BepInEx;
using BepInEx.Bootstrap;
using BepInEx.Logging;
using DiskCardGame;
using InscryptionAPI.Card;
using InscryptionAPI.Dialogue;
using InscryptionAPI.Encounters;
using InscryptionAPI.Guid;
using InscryptionAPI.TalkingCards;
using UnityEngine;
using static DiskCardGame.EncounterBlueprintData;

namespace SauriaEncounters
{
    public class HadroEnc
    {
        public static void AddEncounter()
        {
            string name = "Duckbills";
            List<Tribe> required = new List<Tribe>() { Tribe.Reptile };
            List<Ability> required_Other = new List<Ability> {  };
            bool is_Boss = false;
            List<CardInfo> addCards = Encounters.AddRandomCards("none", "none", "none", "none", "none", "none", "none", "none", "none");


            List<List<CardBlueprint>> cards = new List<List<CardBlueprint>>();
            // Both cards5 and cards7 hold this same entry: a Sauria_ParaB below 15 and a
            // Sauria_Para from 15.
            List<CardBlueprint> cards5 = new List<CardBlueprint>()
            {
                new CardBlueprint { card = CardLoader.GetCardByName("Sauria_ParaB"), difficultyReplace = true, difficultyReq = 15, replacement = CardLoader.GetCardByName("Sauria_Para")},
            };
            List<CardBlueprint> cards7 = new List<CardBlueprint>()
            {
                new CardBlueprint { card = CardLoader.GetCardByName("Sauria_ParaB"), difficultyReplace = true, difficultyReq = 15, replacement = CardLoader.GetCardByName("Sauria_Para")},
            };
            // Below 5 only the Sauria_Para shows, and from 5 the Sauria_ParaB joins it. From 15
            // they become a Sauria_Ou and a Sauria_Olo.
            List<CardBlueprint> cards8 = new List<CardBlueprint>()
            {
                new CardBlueprint { card = CardLoader.GetCardByName("Sauria_ParaB"), minDifficulty = 5, difficultyReplace = true, difficultyReq = 15, replacement = CardLoader.GetCardByName("Sauria_Ou")},
                new CardBlueprint { card = CardLoader.GetCardByName("Sauria_Para"), difficultyReplace = true, difficultyReq = 15, replacement = CardLoader.GetCardByName("Sauria_Olo")},
            };
            // This list is empty but is still added, so it occupies index 3 and pushes cards12 to
            // index 4.
            List<CardBlueprint> cards11 = new List<CardBlueprint>()
            {
            };
            List<CardBlueprint> cards12 = new List<CardBlueprint>()
            {
                new CardBlueprint { card = CardLoader.GetCardByName("Sauria_Para"), difficultyReplace = true, difficultyReq = 15, replacement = CardLoader.GetCardByName("Sauria_Lam")},
            };
            // cards13 and cards14 hold the same single gated blueprint: no card below 5, a
            // Sauria_Gal from 5 to 14, and a Sauria_Ou from 15.
            List<CardBlueprint> cards13 = new List<CardBlueprint>()
            {
                new CardBlueprint { card = CardLoader.GetCardByName("Sauria_Gal"), minDifficulty = 5, difficultyReplace = true, difficultyReq = 15, replacement = CardLoader.GetCardByName("Sauria_Ou")},
            };
            List<CardBlueprint> cards14 = new List<CardBlueprint>()
            {
                new CardBlueprint { card = CardLoader.GetCardByName("Sauria_Gal"), minDifficulty = 5, difficultyReplace = true, difficultyReq = 15, replacement = CardLoader.GetCardByName("Sauria_Ou")},
            };
            List<CardBlueprint> cards15 = new List<CardBlueprint>()
            {
                new CardBlueprint { card = CardLoader.GetCardByName("Sauria_Ed"), difficultyReplace = true, difficultyReq = 15, replacement = CardLoader.GetCardByName("Sauria_Shan")},
            };
            // The Add order, not the variable names, decides each list's index, from 0 to 7.
            cards.Add(cards5);
            cards.Add(cards7);
            cards.Add(cards8);
            cards.Add(cards11);
            cards.Add(cards12);
            cards.Add(cards13);
            cards.Add(cards14);
            cards.Add(cards15);
            Encounters.BuildEncounter(name, required, required_Other, is_Boss, 0, 30, addCards, cards);
        }
    }
}
