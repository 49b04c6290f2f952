/*
 * Registers a "Fish" encounter by building seven blueprint lists of cards fetched by name,
 * collecting them in order and passing them to Encounters.BuildEncounter with the encounter's
 * requirements. The required tribe comes from BundleOfTotems.Plugin.AquaticTribe, and one of the
 * two required abilities comes from NevernamedsSigils' TrainedSwimmer. Both assemblies must
 * therefore be loaded, and those values set, before AddEncounter runs. The card names must
 * likewise resolve through CardLoader at call time.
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
    public class FishEnc
    {
        public static void AddEncounter()
        {
            string name = "Fish";
            List<Tribe> required = new List<Tribe>() { BundleOfTotems.Plugin.AquaticTribe };
            // Mixes the base game's Submerge with the plugin's ability, and both are passed
            // unchanged to BuildEncounter.
            List<Ability> required_Other = new List<Ability> { Ability.Submerge, TrainedSwimmer.ability };
            bool is_Boss = false;
            List<CardInfo> addCards = Encounters.AddRandomCards("none", "none", "none", "none", "none", "none", "none", "none", "none");


            List<List<CardBlueprint>> cards = new List<List<CardBlueprint>>();
            List<CardBlueprint> cards5 = new List<CardBlueprint>()
            {
                new CardBlueprint { card = CardLoader.GetCardByName("Sauria_Tik"), difficultyReplace = true, difficultyReq = 10, replacement = CardLoader.GetCardByName("Sauria_Mawsonia")},
            };
            List<CardBlueprint> cards7 = new List<CardBlueprint>()
            {
                new CardBlueprint { card = CardLoader.GetCardByName("Sauria_Catt"), difficultyReplace = true, difficultyReq = 10, replacement = CardLoader.GetCardByName("Sauria_Anomalo")},
                new CardBlueprint { card = CardLoader.GetCardByName("Sauria_Asp"), minDifficulty = 5, difficultyReplace = true, difficultyReq = 10, replacement = CardLoader.GetCardByName("Sauria_Protos")},
            };
            // Sauria_Protos is a base card in the first entry and a replacement in the second.
            // Below 5 this list gives one Protos, and from 5 to 9 it gives a Protos and an Asp.
            // From 10 to 14 it gives two Protos, and from 15 a Sauria_Liop and a Protos.
            List<CardBlueprint> cards8 = new List<CardBlueprint>()
            {
                new CardBlueprint { card = CardLoader.GetCardByName("Sauria_Protos"), difficultyReplace = true, difficultyReq = 15, replacement = CardLoader.GetCardByName("Sauria_Liop")},
                new CardBlueprint { card = CardLoader.GetCardByName("Sauria_Asp"), minDifficulty = 5, difficultyReplace = true, difficultyReq = 10, replacement = CardLoader.GetCardByName("Sauria_Protos")},
            };
            List<CardBlueprint> cards11 = new List<CardBlueprint>()
            {
                new CardBlueprint { card = CardLoader.GetCardByName("Sauria_Tik"), difficultyReplace = true, difficultyReq = 10, replacement = CardLoader.GetCardByName("Sauria_Mawsonia")},
                new CardBlueprint { card = CardLoader.GetCardByName("Sauria_Tik"), minDifficulty = 5, difficultyReplace = true, difficultyReq = 10, replacement = CardLoader.GetCardByName("Sauria_Protos")},
            };
            // This list is empty but is still added, so it keeps index 4 and the lists after it
            // stay one slot further on.
            List<CardBlueprint> cards12 = new List<CardBlueprint>()
            {
            };
            List<CardBlueprint> cards13 = new List<CardBlueprint>()
            {
                new CardBlueprint { card = CardLoader.GetCardByName("Sauria_Icht"), difficultyReplace = true, difficultyReq = 10, replacement = CardLoader.GetCardByName("Sauria_Xi")},
            };
            // Gated at 7 and swapped at 15: nothing below 7, a Sauria_Xi from 7 to 14, and a
            // Sauria_Megalodon from 15.
            List<CardBlueprint> cards14 = new List<CardBlueprint>()
            {
                new CardBlueprint { card = CardLoader.GetCardByName("Sauria_Xi"), minDifficulty = 7, difficultyReplace = true, difficultyReq = 15, replacement = CardLoader.GetCardByName("Sauria_Megalodon")},
            };
            // The seven lists land at indexes 0 to 6 in the order of these calls.
            cards.Add(cards5);
            cards.Add(cards7);
            cards.Add(cards8);
            cards.Add(cards11);
            cards.Add(cards12);
            cards.Add(cards13);
            cards.Add(cards14);
            Encounters.BuildEncounter(name, required, required_Other, is_Boss, 0, 30, addCards, cards);
        }
    }
}
