/*
 * Builds one encounter, named "Eggs", from lists of card blueprints and hands it to
 * Encounters.BuildEncounter. AddEncounter passes the name, a Reptile tribe requirement, an empty
 * ability list, a non-boss flag and the list returned by AddRandomCards along with the blueprints.
 * It fills eight blueprint lists with cards fetched by name through CardLoader, appends them to an
 * outer list in a fixed order, then makes the single BuildEncounter call. Every card name must
 * resolve when AddEncounter runs, so the cards it names have to be registered before it is called.
 * Each call builds fresh lists and keeps no state between calls.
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
using static DiskCardGame.EncounterBlueprintData;

namespace SauriaEncounters
{
    public class EggsEnc
    {
        public static void AddEncounter()
        {
            string name = "Eggs";
            List<Tribe> required = new List<Tribe>() { Tribe.Reptile };
            List<Ability> required_Other = new List<Ability> { };
            bool is_Boss = false;
            // All nine arguments are the same "none" string, and the returned list is passed
            // unchanged as the addCards argument of BuildEncounter.
            List<CardInfo> addCards = Encounters.AddRandomCards("none", "none", "none", "none", "none", "none", "none", "none", "none");


            // Each inner list added below becomes one entry here, in the order of the Add calls,
            // so cards5 sits at index 0 and cards15 at index 7. The number in a variable's name is
            // not its position.
            List<List<CardBlueprint>> cards = new List<List<CardBlueprint>>();
            // The game's blueprint fields work like this: minDifficulty keeps a card out below
            // that difficulty, and with difficultyReplace set the card is swapped for replacement
            // once difficulty reaches difficultyReq. Traced on the second entry here: no card at
            // difficulty 3, an Egg at 7, and a Sauria_Oviraptor at 10 or more.
            List<CardBlueprint> cards5 = new List<CardBlueprint>()
            {
                new CardBlueprint { card = CardLoader.GetCardByName("Sauria_Egg"), difficultyReplace = true, difficultyReq = 10, replacement = CardLoader.GetCardByName("Sauria_TriceraB")},
                new CardBlueprint { card = CardLoader.GetCardByName("Sauria_Egg"), minDifficulty = 5, difficultyReplace = true, difficultyReq = 10, replacement = CardLoader.GetCardByName("Sauria_Oviraptor")},
            };
            List<CardBlueprint> cards7 = new List<CardBlueprint>()
            {
                new CardBlueprint { card = CardLoader.GetCardByName("Sauria_Egg"), difficultyReplace = true, difficultyReq = 10, replacement = CardLoader.GetCardByName("Sauria_ParaB")},
                new CardBlueprint { card = CardLoader.GetCardByName("Sauria_Egg"), minDifficulty = 5, difficultyReplace = true, difficultyReq = 10, replacement = CardLoader.GetCardByName("Sauria_Oviraptor")},
            };
            // The two entries swap at different thresholds. The Oviraptor becomes a
            // Sauria_Maiasaura only from 15, while the gated Egg turns into Sauria_TrexB from 12,
            // so at difficulty 13 this list yields an Oviraptor and a TrexB.
            List<CardBlueprint> cards8 = new List<CardBlueprint>()
            {
                new CardBlueprint { card = CardLoader.GetCardByName("Sauria_Oviraptor"), difficultyReplace = true, difficultyReq = 15, replacement = CardLoader.GetCardByName("Sauria_Maiasaura")},
                new CardBlueprint { card = CardLoader.GetCardByName("Sauria_Egg"), minDifficulty = 5, difficultyReplace = true, difficultyReq = 12, replacement = CardLoader.GetCardByName("Sauria_TrexB")},
            };
            List<CardBlueprint> cards11 = new List<CardBlueprint>()
            {
                new CardBlueprint { card = CardLoader.GetCardByName("Sauria_Egg"), difficultyReplace = true, difficultyReq = 10, replacement = CardLoader.GetCardByName("Sauria_BrachioB")},
            };
            List<CardBlueprint> cards12 = new List<CardBlueprint>()
            {
                new CardBlueprint { card = CardLoader.GetCardByName("Sauria_Oviraptor"), minDifficulty = 5, difficultyReplace = true, difficultyReq = 15, replacement = CardLoader.GetCardByName("Sauria_Maiasaura")},
                new CardBlueprint { card = CardLoader.GetCardByName("Sauria_Egg"), minDifficulty = 7, difficultyReplace = true, difficultyReq = 10, replacement = CardLoader.GetCardByName("Sauria_ParaB")},
                new CardBlueprint { card = CardLoader.GetCardByName("Sauria_Egg"), minDifficulty = 8, difficultyReplace = true, difficultyReq = 10, replacement = CardLoader.GetCardByName("Sauria_ParaB")},
            };
            // Neither entry has a replacement, so both stay Eggs at any difficulty, and the first
            // joins only from difficulty 5.
            List<CardBlueprint> cards13 = new List<CardBlueprint>()
            {
                new CardBlueprint { card = CardLoader.GetCardByName("Sauria_Egg"), minDifficulty = 5},
                new CardBlueprint { card = CardLoader.GetCardByName("Sauria_Egg")},
            };
            List<CardBlueprint> cards14 = new List<CardBlueprint>()
            {
                new CardBlueprint { card = CardLoader.GetCardByName("Sauria_Egg"), difficultyReplace = true, difficultyReq = 15, replacement = CardLoader.GetCardByName("Sauria_Croc2")},
                new CardBlueprint { card = CardLoader.GetCardByName("Sauria_Egg"), minDifficulty = 8, difficultyReplace = true, difficultyReq = 15, replacement = CardLoader.GetCardByName("Sauria_Croc2")},
            };
            // A single gated entry: nothing below 5, a Sauria_Croc2 from 5 to 14, and a
            // Sauria_Croc3 from 15.
            List<CardBlueprint> cards15 = new List<CardBlueprint>()
            {
                new CardBlueprint { card = CardLoader.GetCardByName("Sauria_Croc2"), minDifficulty = 5, difficultyReplace = true, difficultyReq = 15, replacement = CardLoader.GetCardByName("Sauria_Croc3")},
            };
            // The Add order fixes each list's slot, so reordering these lines moves the blueprints
            // to other positions, not just the variables.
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
