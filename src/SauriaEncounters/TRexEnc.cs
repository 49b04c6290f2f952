/*
 * Registers the "TRex" encounter from ten card-blueprint lists, built from card names looked up
 * through CardLoader and collected in order. They go to Encounters.BuildEncounter with a Reptile
 * tribe requirement, the Flying ability, NevernamedsSigils' ReturnStrike ability and a non-boss
 * flag. Many entries swap a Sauria_Gal or Sauria_Dryo for another card once difficulty passes a
 * threshold, so each list yields different cards as difficulty rises. The card names and the
 * plugin ability must be available when AddEncounter runs.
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
    public class TRexEnc
    {
        public static void AddEncounter()
        {
            string name = "TRex";
            List<Tribe> required = new List<Tribe>() { Tribe.Reptile };
            List<Ability> required_Other = new List<Ability> { Ability.Flying, ReturnStrike.ability };
            bool is_Boss = false;
            List<CardInfo> addCards = Encounters.AddRandomCards("none", "none", "none", "none", "none", "none", "none", "none", "none");


            List<List<CardBlueprint>> cards = new List<List<CardBlueprint>>();
            // The base card is the same as in cards7 but the target differs. Here the Sauria_Gal
            // becomes a Sauria_Tricera at 15, while in cards7 it becomes a Sauria_TriceraB at 10.
            List<CardBlueprint> cards5 = new List<CardBlueprint>()
            {
                new CardBlueprint { card = CardLoader.GetCardByName("Sauria_Gal"), difficultyReplace = true, difficultyReq = 15, replacement = CardLoader.GetCardByName("Sauria_Tricera")},
            };
            List<CardBlueprint> cards7 = new List<CardBlueprint>()
            {
                new CardBlueprint { card = CardLoader.GetCardByName("Sauria_Gal"), minDifficulty = 5, difficultyReplace = true, difficultyReq = 10, replacement = CardLoader.GetCardByName("Sauria_TriceraB")},
            };
            // The two Gal entries swap at different levels. At difficulty 12 this list holds a
            // Sauria_Tricera and a Sauria_Gal, and from 15 a Tricera and a Sauria_TriceraB.
            List<CardBlueprint> cards8 = new List<CardBlueprint>()
            {
                new CardBlueprint { card = CardLoader.GetCardByName("Sauria_Gal"), difficultyReplace = true, difficultyReq = 10, replacement = CardLoader.GetCardByName("Sauria_Tricera")},
                new CardBlueprint { card = CardLoader.GetCardByName("Sauria_Gal"), minDifficulty = 5, difficultyReplace = true, difficultyReq = 15, replacement = CardLoader.GetCardByName("Sauria_TriceraB")},
            };
            // The threshold of 20 is the highest in this file, so this Gal stays a Gal up to
            // difficulty 19.
            List<CardBlueprint> cards11 = new List<CardBlueprint>()
            {
                new CardBlueprint { card = CardLoader.GetCardByName("Sauria_Gal"), difficultyReplace = true, difficultyReq = 20, replacement = CardLoader.GetCardByName("Sauria_Styra")},
            };
            // Sauria_Toro has no replacement and appears only from difficulty 10.
            List<CardBlueprint> cards12 = new List<CardBlueprint>()
            {
                new CardBlueprint { card = CardLoader.GetCardByName("Sauria_Toro"), minDifficulty = 10},
            };
            // cards13 and cards14 are empty but are still added, so they keep indexes 5 and 6.
            List<CardBlueprint> cards13 = new List<CardBlueprint>()
            {
            };
            List<CardBlueprint> cards14 = new List<CardBlueprint>()
            {
            };
            // The three Dryo entries are gated at 0, 5 and 10, and all become Sauria_Gal at 15.
            // Difficulty 7 gives two Dryos, 12 gives three, and 15 or more gives three Gals. The
            // Qia becomes a Sauria_Trex at 15 alongside them.
            List<CardBlueprint> cards15 = new List<CardBlueprint>()
            {
                new CardBlueprint { card = CardLoader.GetCardByName("Sauria_Qia"), difficultyReplace = true, difficultyReq = 15, replacement = CardLoader.GetCardByName("Sauria_Trex")},
                new CardBlueprint { card = CardLoader.GetCardByName("Sauria_Dryo"), difficultyReplace = true, difficultyReq = 15, replacement = CardLoader.GetCardByName("Sauria_Gal")},
                new CardBlueprint { card = CardLoader.GetCardByName("Sauria_Dryo"), minDifficulty = 5, difficultyReplace = true, difficultyReq = 15, replacement = CardLoader.GetCardByName("Sauria_Gal")},
                new CardBlueprint { card = CardLoader.GetCardByName("Sauria_Dryo"), minDifficulty = 10, difficultyReplace = true, difficultyReq = 15, replacement = CardLoader.GetCardByName("Sauria_Gal")},
            };
            // cards16 and cards17 repeat the Dryo entries of cards15 without the Qia, so the last
            // three slots follow the same difficulty steps.
            List<CardBlueprint> cards16 = new List<CardBlueprint>()
            {
                new CardBlueprint { card = CardLoader.GetCardByName("Sauria_Dryo"), difficultyReplace = true, difficultyReq = 15, replacement = CardLoader.GetCardByName("Sauria_Gal")},
                new CardBlueprint { card = CardLoader.GetCardByName("Sauria_Dryo"), minDifficulty = 5, difficultyReplace = true, difficultyReq = 15, replacement = CardLoader.GetCardByName("Sauria_Gal")},
                new CardBlueprint { card = CardLoader.GetCardByName("Sauria_Dryo"), minDifficulty = 10, difficultyReplace = true, difficultyReq = 15, replacement = CardLoader.GetCardByName("Sauria_Gal")},
            };
            List<CardBlueprint> cards17 = new List<CardBlueprint>()
            {
                new CardBlueprint { card = CardLoader.GetCardByName("Sauria_Dryo"), difficultyReplace = true, difficultyReq = 15, replacement = CardLoader.GetCardByName("Sauria_Gal")},
                new CardBlueprint { card = CardLoader.GetCardByName("Sauria_Dryo"), minDifficulty = 5, difficultyReplace = true, difficultyReq = 15, replacement = CardLoader.GetCardByName("Sauria_Gal")},
                new CardBlueprint { card = CardLoader.GetCardByName("Sauria_Dryo"), minDifficulty = 10, difficultyReplace = true, difficultyReq = 15, replacement = CardLoader.GetCardByName("Sauria_Gal")},
            };
            // The ten lists go in at indexes 0 to 9, and the number in each name differs from its
            // index.
            cards.Add(cards5);
            cards.Add(cards7);
            cards.Add(cards8);
            cards.Add(cards11);
            cards.Add(cards12);
            cards.Add(cards13);
            cards.Add(cards14);
            cards.Add(cards15);
            cards.Add(cards16);
            cards.Add(cards17);
            Encounters.BuildEncounter(name, required, required_Other, is_Boss, 0, 30, addCards, cards);
        }
    }
}
