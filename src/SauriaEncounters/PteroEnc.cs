/*
 * Registers the "Pteros" encounter through Encounters.BuildEncounter, requiring the Reptile tribe
 * plus three abilities, two of which come from NevernamedsSigils. Six blueprint lists of named
 * cards are built, added in order and passed along. The card lookups and the plugin's ability
 * values must therefore be ready when AddEncounter runs.
 */
using DiskCardGame;
using System.Collections.Generic;
using UnityEngine;
using BepInEx.Bootstrap;
using BepInEx;
using System.Runtime.CompilerServices;
using InscryptionAPI.Card;
using BepInEx.Logging;
using InscryptionAPI.Encounters;
using InscryptionAPI.Guid;
using InscryptionAPI.TalkingCards;
using NevernamedsSigils;
using static DiskCardGame.EncounterBlueprintData;

namespace SauriaEncounters
{
    public class PteroEnc
    {
        public static void AddEncounter()
        {
            string name = "Pteros";
            List<Tribe> required = new List<Tribe>() { Tribe.Reptile };
            List<Ability> required_Other = new List<Ability> { Ability.Flying, TrainedFlier.ability, Waterbird.ability };
            bool is_Boss = false;
            List<CardInfo> addCards = Encounters.AddRandomCards("none", "none", "none", "none", "none", "none", "none", "none", "none");


            List<List<CardBlueprint>> cards = new List<List<CardBlueprint>>();
            // The Sauria_Dimorph entry has no gate and no replacement, so it appears at every
            // difficulty. The Sauria_Rham becomes a Sauria_Pterano from difficulty 10.
            List<CardBlueprint> cards5 = new List<CardBlueprint>()
            {
                new CardBlueprint { card = CardLoader.GetCardByName("Sauria_Rham"), difficultyReplace = true, difficultyReq = 10, replacement = CardLoader.GetCardByName("Sauria_Pterano")},
                new CardBlueprint { card = CardLoader.GetCardByName("Sauria_Dimorph")},
            };
            List<CardBlueprint> cards7 = new List<CardBlueprint>()
            {
                new CardBlueprint { card = CardLoader.GetCardByName("Sauria_Rham"), minDifficulty = 5, difficultyReplace = true, difficultyReq = 10, replacement = CardLoader.GetCardByName("Sauria_Pterano")},
                new CardBlueprint { card = CardLoader.GetCardByName("Sauria_Dimorph")},
            };
            // Both entries start at 5 and become Sauria_Pterano at 10. This list gives nothing
            // below 5, a Rham and a Dimorph from 5 to 9, and two Pteranos from 10.
            List<CardBlueprint> cards8 = new List<CardBlueprint>()
            {
                new CardBlueprint { card = CardLoader.GetCardByName("Sauria_Rham"), minDifficulty = 5, difficultyReplace = true, difficultyReq = 10, replacement = CardLoader.GetCardByName("Sauria_Pterano")},
                new CardBlueprint { card = CardLoader.GetCardByName("Sauria_Dimorph"), minDifficulty = 5, difficultyReplace = true, difficultyReq = 10, replacement = CardLoader.GetCardByName("Sauria_Pterano")},
            };
            // cards11 and cards12 are empty but are still added, so they take indexes 3 and 4
            // ahead of cards13.
            List<CardBlueprint> cards11 = new List<CardBlueprint>()
            {
            };
            List<CardBlueprint> cards12 = new List<CardBlueprint>()
            {
            };
            // The Sauria_Pterano appears only from difficulty 10, and it becomes a Sauria_Quetz at
            // 15.
            List<CardBlueprint> cards13 = new List<CardBlueprint>()
            {
                new CardBlueprint { card = CardLoader.GetCardByName("Sauria_Pterano"), minDifficulty = 10, difficultyReplace = true, difficultyReq = 15, replacement = CardLoader.GetCardByName("Sauria_Quetz")},
            };
            cards.Add(cards5);
            cards.Add(cards7);
            cards.Add(cards8);
            cards.Add(cards11);
            cards.Add(cards12);
            cards.Add(cards13);
            Encounters.BuildEncounter(name, required, required_Other, is_Boss, 0, 30, addCards, cards);
        }
    }
}
