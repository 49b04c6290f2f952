/*
 * Registers an eight-turn Reptile encounter named MoreDuckbills for the Forest region, built the
 * same way as BoneEnc: per-turn blueprint lists, BuildBlueprint, then registration with
 * EncounterManager and the region. Most cards are gated by difficulty, and two turns swap in a
 * different card at high difficulty.
 */
using System.Collections.Generic;
using DiskCardGame;
using GBC;
using UnityEngine;
using InscryptionAPI.Encounters;
using System.Runtime.CompilerServices;
using static DiskCardGame.EncounterBlueprintData;
using InscryptionAPI.Regions;

namespace SauriaEncounters
{
    public class Hadro2Enc
    {
        public static void AddEncounter()
        {
            string name = "MoreDuckbills";
            string region = "Forest";
            List<Tribe> possibletribes = new List<Tribe>() { Tribe.Reptile };
            List<Ability> abilities = new List<Ability>() { };
            bool random = false;
            List<CardInfo> totems = Encounters.AddRandomCards("none", "none", "none", "none", "none", "none", "none", "none", "none");

            List<List<CardBlueprint>> TurnPlan = new List<List<CardBlueprint>>();
            List<CardBlueprint> turn1 = new List<CardBlueprint>();
            // Before turn 5, Hadro here is the only ungated card, so at low difficulty turns 2 and
            // 3 queue nothing.
            turn1.Add(new CardBlueprint() { card = CardLoader.GetCardByName("Sauria_Hadro") });

            List<CardBlueprint> turn2 = new List<CardBlueprint>();
            turn2.Add(new CardBlueprint() { card = CardLoader.GetCardByName("Sauria_Olo"), minDifficulty = 7});
            turn2.Add(new CardBlueprint() { card = CardLoader.GetCardByName("Sauria_Ou"), minDifficulty = 10 });

            List<CardBlueprint> turn3 = new List<CardBlueprint>();
            turn3.Add(new CardBlueprint() { card = CardLoader.GetCardByName("Sauria_Cor"), minDifficulty = 7 });
            turn3.Add(new CardBlueprint() { card = CardLoader.GetCardByName("Sauria_Iguano"), minDifficulty = 12 });

            // Turn 4 has no cards but is still added to TurnPlan, which keeps turns 5 to 8 in
            // place. Removing it would move every later turn one earlier.
            List<CardBlueprint> turn4 = new List<CardBlueprint>();

            List<CardBlueprint> turn5 = new List<CardBlueprint>();
            turn5.Add(new CardBlueprint() { card = CardLoader.GetCardByName("Sauria_Hadro") });
            turn5.Add(new CardBlueprint() { card = CardLoader.GetCardByName("Sauria_Mutta"), minDifficulty = 12 });

            List<CardBlueprint> turn6 = new List<CardBlueprint>();
            // Para is queued from difficulty 7. Because difficultyReplace is set with
            // difficultyReq 15, Olo is queued instead once difficulty reaches 15.
            turn6.Add(new CardBlueprint() 
            { 
                card = CardLoader.GetCardByName("Sauria_Para"), 
                minDifficulty = 7, 
                difficultyReplace = true, 
                difficultyReq = 15, 
                replacement = CardLoader.GetCardByName("Sauria_Olo") 
            });

            List<CardBlueprint> turn7 = new List<CardBlueprint>();
            // Same pattern as turn 6: Cor is queued at difficulty 9 to 14, and Hadro replaces it
            // from 15.
            turn7.Add(new CardBlueprint() 
            { 
                card = CardLoader.GetCardByName("Sauria_Cor"), 
                minDifficulty = 9, 
                difficultyReplace = true, 
                difficultyReq = 15, 
                replacement = CardLoader.GetCardByName("Sauria_Hadro") 
            });

            List<CardBlueprint> turn8 = new List<CardBlueprint>();
            turn8.Add(new CardBlueprint() { card = CardLoader.GetCardByName("Sauria_Mutta") });
            // Ed uses the same threshold of 15 as the replacements in turns 6 and 7.
            turn8.Add(new CardBlueprint() { card = CardLoader.GetCardByName("Sauria_Ed"), minDifficulty = 15 });

            TurnPlan.Add(turn1);
            TurnPlan.Add(turn2);
            TurnPlan.Add(turn3);
            TurnPlan.Add(turn4);
            TurnPlan.Add(turn5);
            TurnPlan.Add(turn6);
            TurnPlan.Add(turn7);
            TurnPlan.Add(turn8);

            // Passes 0 where BoneEnc passes 10; the other arguments follow the same pattern.
            EncounterBlueprintData blueprint = Encounters.BuildBlueprint(name, possibletribes, abilities, random, 0, 30, totems, TurnPlan);

            InscryptionAPI.Encounters.EncounterManager.Add(blueprint);

            Encounters.GetRegionData(region).AddEncounters(blueprint);
        }
    }
}
