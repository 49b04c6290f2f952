/*
 * Registers a ten-turn Reptile encounter named Bone for the Alpine region. It builds one list of
 * card blueprints per turn and passes them to BuildBlueprint together with the tribe, an empty
 * ability list and a totem list. The resulting blueprint is then added to the API's
 * EncounterManager and to the region's data. Each card is looked up by name while the plan is
 * being built, so the Sauria cards need to be registered before AddEncounter runs.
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
    public class BoneEnc
    {
        public static void AddEncounter()
        {
            string name = "Bone";
            string region = "Alpine";
            List<Tribe> possibletribes = new List<Tribe>() { Tribe.Reptile };
            List<Ability> abilities = new List<Ability>() { };
            bool random = false;
            // Nine "none" arguments go to the shared AddRandomCards helper, and the list it
            // returns is passed to BuildBlueprint as the totems argument.
            List<CardInfo> totems = Encounters.AddRandomCards("none", "none", "none", "none", "none", "none", "none", "none", "none");

            // The outer list's index is the turn, so TurnPlan[0] is turn 1, and each inner list
            // holds the cards queued for that turn.
            List<List<CardBlueprint>> TurnPlan = new List<List<CardBlueprint>>();
            List<CardBlueprint> turn1 = new List<CardBlueprint>();
            // Only this first Bone has no minDifficulty, so it is queued at every difficulty. The
            // later Bones have rising thresholds: at difficulty 7 this turn holds three Bones, and
            // from 10 it holds all four.
            turn1.Add(new CardBlueprint() { card = CardLoader.GetCardByName("Sauria_Bone") });
            turn1.Add(new CardBlueprint() { card = CardLoader.GetCardByName("Sauria_Bone"), minDifficulty = 5 });
            turn1.Add(new CardBlueprint() { card = CardLoader.GetCardByName("Sauria_Bone"), minDifficulty = 7 });
            turn1.Add(new CardBlueprint() { card = CardLoader.GetCardByName("Sauria_Bone"), minDifficulty = 10 });

            List<CardBlueprint> turn2 = new List<CardBlueprint>();
            turn2.Add(new CardBlueprint() { card = CardLoader.GetCardByName("Sauria_Bone") });
            // Utah takes the second slot from difficulty 5, so turn 2 varies by cards as well as
            // by count.
            turn2.Add(new CardBlueprint() { card = CardLoader.GetCardByName("Sauria_Utah"), minDifficulty = 5 });
            turn2.Add(new CardBlueprint() { card = CardLoader.GetCardByName("Sauria_Bone"), minDifficulty = 7 });
            turn2.Add(new CardBlueprint() { card = CardLoader.GetCardByName("Sauria_Bone"), minDifficulty = 10 });

            List<CardBlueprint> turn3 = new List<CardBlueprint>();
            // Que is ungated here, while Utah joins only from difficulty 12.
            turn3.Add(new CardBlueprint() { card = CardLoader.GetCardByName("Sauria_Que") });
            turn3.Add(new CardBlueprint() { card = CardLoader.GetCardByName("Sauria_Utah"), minDifficulty = 12 });

            List<CardBlueprint> turn4 = new List<CardBlueprint>();
            turn4.Add(new CardBlueprint() { card = CardLoader.GetCardByName("Sauria_BoneWars") });

            List<CardBlueprint> turn5 = new List<CardBlueprint>();
            turn5.Add(new CardBlueprint() { card = CardLoader.GetCardByName("Sauria_Procera") });

            List<CardBlueprint> turn6 = new List<CardBlueprint>();
            turn6.Add(new CardBlueprint() { card = CardLoader.GetCardByName("Sauria_Procera") });
            turn6.Add(new CardBlueprint() { card = CardLoader.GetCardByName("Sauria_Procera"), minDifficulty = 7 });

            List<CardBlueprint> turn7 = new List<CardBlueprint>();
            turn7.Add(new CardBlueprint() { card = CardLoader.GetCardByName("Sauria_Procera") });

            List<CardBlueprint> turn8 = new List<CardBlueprint>();
            // Turn 8 has no ungated card, so below difficulty 7 it queues nothing.
            turn8.Add(new CardBlueprint() { card = CardLoader.GetCardByName("Sauria_Procera"), minDifficulty = 7 });
            turn8.Add(new CardBlueprint() { card = CardLoader.GetCardByName("Sauria_Procera"), minDifficulty = 10 });

            List<CardBlueprint> turn9 = new List<CardBlueprint>();
            // Turns 9 and 10 each hold only a gated Que, so they are empty below thresholds 5 and
            // 12.
            turn9.Add(new CardBlueprint() { card = CardLoader.GetCardByName("Sauria_Que"), minDifficulty = 5 });

            List<CardBlueprint> turn10 = new List<CardBlueprint>();
            turn10.Add(new CardBlueprint() { card = CardLoader.GetCardByName("Sauria_Que"), minDifficulty = 12 });

            // Turn order comes from position in TurnPlan, so reordering these Add calls reorders
            // the fight.
            TurnPlan.Add(turn1);
            TurnPlan.Add(turn2);
            TurnPlan.Add(turn3);
            TurnPlan.Add(turn4);
            TurnPlan.Add(turn5);
            TurnPlan.Add(turn6);
            TurnPlan.Add(turn7);
            TurnPlan.Add(turn8);
            TurnPlan.Add(turn9);
            TurnPlan.Add(turn10);

            // The values 10 and 30 are passed through to BuildBlueprint unchanged; Hadro2Enc
            // passes 0 in place of 10.
            EncounterBlueprintData blueprint = Encounters.BuildBlueprint(name, possibletribes, abilities, random, 10, 30, totems, TurnPlan);

            InscryptionAPI.Encounters.EncounterManager.Add(blueprint);

            // Besides the EncounterManager registration, the blueprint is added to the region data
            // that GetRegionData returns for "Alpine".
            Encounters.GetRegionData(region).AddEncounters(blueprint);
        }
    }
}
