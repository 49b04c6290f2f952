/*
 * Builds four opponent encounters for the Forest region, one class each, from fixed lists of card
 * blueprints grouped by turn. Every AddEncounter method takes the same path: it looks up each card
 * by name with CardLoader, puts CardBlueprint entries into one list per turn, and passes the turns
 * with a Reptile tribe list to the project's Encounters.BuildBlueprint helper. It then registers
 * the result with the API's EncounterManager and attaches it to the region that
 * Encounters.GetRegionData returns. The classes share no state, and each call builds a new
 * blueprint. Every named card must already be loaded when a method runs, because each lookup
 * happens during the call.
 */
using System.Collections.Generic;
using System.Reflection.Emit;
using DiskCardGame;
using BepInEx;
using UnityEngine;
using HarmonyLib;
using System.Runtime.CompilerServices;
using UnityEngine.Rendering;
using InscryptionAPI.Regions;
using InscryptionAPI.Guid;
using APIPlugin;
using Pixelplacement;
using UnityEngine.UI;
using InscryptionAPI.Card;
using GBC;
using InscryptionAPI.Encounters;
using InscryptionAPI.Helpers;
using static DiskCardGame.EncounterBlueprintData;



namespace SauriaEncounters
{
    /// <summary>
    /// Raptor encounter: one raptor card per turn for turns 1 to 4, then pairs from turn 5. Nearly
    /// every entry swaps to a stronger card at higher difficulty.
    /// </summary>
    public class RaptorEnc
    {
        public static void AddEncounter()
        {
            string encounterName = "Raptor";
            string regionName = "Forest";
            List<Tribe> tribes = new List<Tribe>();
            tribes.Add(Tribe.Reptile);
            List<Ability> appendAbilities = new List<Ability>();
            bool isRandom = false;
            // All four encounters pass the same nine "none" names here, and the returned list goes
            // straight to BuildBlueprint unchanged.
            List<CardInfo> randomReplacementCards = Encounters.AddRandomCards("none", "none", "none", "none", "none", "none", "none", "none", "none");
            // The position in this outer list is the turn number: turns[0] is played on the
            // opponent's first turn. The order of the Add calls further down sets the play order,
            // not the variable names.
            List<List<CardBlueprint>> turns = new List<List<CardBlueprint>>();
            List<CardBlueprint> turn1 = new List<CardBlueprint>();
            // Under the game's blueprint rules, an entry with no minDifficulty appears at every
            // difficulty. With difficultyReplace set, the card is swapped for the replacement once
            // difficulty reaches difficultyReq. Here that means Velo below 15 and Deinon at 15 or
            // above.
            turn1.Add(new CardBlueprint() { card = CardLoader.GetCardByName("Sauria_Velo"), difficultyReplace = true, difficultyReq = 15, replacement = CardLoader.GetCardByName("Sauria_Deinon") });
            List<CardBlueprint> turn2 = new List<CardBlueprint>();
            // minDifficulty 5 drops this entry below difficulty 5, which leaves turn 2 with no
            // card on easy runs. Difficulty 5 to 14 plays Velo, and 15 or more plays Deinon.
            turn2.Add(new CardBlueprint() { card = CardLoader.GetCardByName("Sauria_Velo"), minDifficulty = 5, difficultyReplace = true, difficultyReq = 15, replacement = CardLoader.GetCardByName("Sauria_Deinon") });
            List<CardBlueprint> turn3 = new List<CardBlueprint>();
            turn3.Add(new CardBlueprint() { card = CardLoader.GetCardByName("Sauria_Velo"), difficultyReplace = true, difficultyReq = 15, replacement = CardLoader.GetCardByName("Sauria_Deinon") });
            List<CardBlueprint> turn4 = new List<CardBlueprint>();
            turn4.Add(new CardBlueprint() { card = CardLoader.GetCardByName("Sauria_Velo"), difficultyReplace = true, difficultyReq = 15, replacement = CardLoader.GetCardByName("Sauria_Deinon") });
            List<CardBlueprint> turn5 = new List<CardBlueprint>();
            turn5.Add(new CardBlueprint() { card = CardLoader.GetCardByName("Sauria_Velo"), difficultyReplace = true, difficultyReq = 15, replacement = CardLoader.GetCardByName("Sauria_Deinon") });
            // The second Velo only appears from difficulty 5. Turn 5 therefore plays one card
            // below 5 and two cards from 5 on, and both become Deinon at 15.
            turn5.Add(new CardBlueprint() { card = CardLoader.GetCardByName("Sauria_Velo"), minDifficulty = 5, difficultyReplace = true, difficultyReq = 15, replacement = CardLoader.GetCardByName("Sauria_Deinon") });
            List<CardBlueprint> turn6 = new List<CardBlueprint>();
            turn6.Add(new CardBlueprint() { card = CardLoader.GetCardByName("Sauria_Trood"), minDifficulty = 5, difficultyReplace = true, difficultyReq = 15, replacement = CardLoader.GetCardByName("Sauria_Austro") });
            turn6.Add(new CardBlueprint() { card = CardLoader.GetCardByName("Sauria_Trood"), difficultyReplace = true, difficultyReq = 15, replacement = CardLoader.GetCardByName("Sauria_Austro") });
            List<CardBlueprint> turn7 = new List<CardBlueprint>();
            // This Trood upgrades at 20, while the Deinon in the same turn upgrades at 15. At
            // difficulty 17 the turn plays Trood and Utah; at 20 it plays Austro and Utah.
            turn7.Add(new CardBlueprint() { card = CardLoader.GetCardByName("Sauria_Trood"), minDifficulty = 5, difficultyReplace = true, difficultyReq = 20, replacement = CardLoader.GetCardByName("Sauria_Austro") });
            turn7.Add(new CardBlueprint() { card = CardLoader.GetCardByName("Sauria_Deinon"), minDifficulty = 5, difficultyReplace = true, difficultyReq = 15, replacement = CardLoader.GetCardByName("Sauria_Utah") });
            List<CardBlueprint> turn8 = new List<CardBlueprint>();
            turn8.Add(new CardBlueprint() { card = CardLoader.GetCardByName("Sauria_Deinon"), difficultyReplace = true, difficultyReq = 15, replacement = CardLoader.GetCardByName("Sauria_Utah") });
            turn8.Add(new CardBlueprint() { card = CardLoader.GetCardByName("Sauria_Trood"), minDifficulty = 5, difficultyReplace = true, difficultyReq = 20, replacement = CardLoader.GetCardByName("Sauria_Austro") });
            // Eight turns are added in numeric order, and this order is the order they are played
            // in.
            turns.Add(turn1); turns.Add(turn2); turns.Add(turn3); turns.Add(turn4); turns.Add(turn5); turns.Add(turn6); turns.Add(turn7); turns.Add(turn8);
            EncounterBlueprintData encounter = Encounters.BuildBlueprint(encounterName, tribes, appendAbilities, isRandom, 0, 30, randomReplacementCards, turns);
            // Registration has two steps: the blueprint is added to the API's encounter manager,
            // then appended to the encounter list of the region looked up by regionName.
            InscryptionAPI.Encounters.EncounterManager.Add(encounter);
            RegionExtensions.AddEncounters(Encounters.GetRegionData(regionName), encounter);
        }
    }


    /// <summary>
    /// Slashers encounter: single cards through turn 5 apart from a pair in turn 4, then Gua pairs
    /// in turns 6 and 7.
    /// </summary>
    public class SlashersEnc
    {
        public static void AddEncounter()
        {
            string encounterName = "Slashers";
            string regionName = "Forest";
            List<Tribe> tribes = new List<Tribe>();
            tribes.Add(Tribe.Reptile);
            List<Ability> appendAbilities = new List<Ability>();
            bool isRandom = false;
            List<CardInfo> randomReplacementCards = Encounters.AddRandomCards("none", "none", "none", "none", "none", "none", "none", "none", "none");
            List<List<CardBlueprint>> turns = new List<List<CardBlueprint>>();
            List<CardBlueprint> turn1 = new List<CardBlueprint>();
            // Turn 1 upgrades Bep to Deino at 15, but turns 2 and 3 upgrade it to Bary at 10. The
            // same base card can become different cards on different turns.
            turn1.Add(new CardBlueprint() { card = CardLoader.GetCardByName("Sauria_Bep"), difficultyReplace = true, difficultyReq = 15, replacement = CardLoader.GetCardByName("Sauria_Deino") });
            List<CardBlueprint> turn2 = new List<CardBlueprint>();
            turn2.Add(new CardBlueprint() { card = CardLoader.GetCardByName("Sauria_Bep"), difficultyReplace = true, difficultyReq = 10, replacement = CardLoader.GetCardByName("Sauria_Bary") });
            List<CardBlueprint> turn3 = new List<CardBlueprint>();
            turn3.Add(new CardBlueprint() { card = CardLoader.GetCardByName("Sauria_Bep"), minDifficulty = 5, difficultyReplace = true, difficultyReq = 10, replacement = CardLoader.GetCardByName("Sauria_Bary") });
            List<CardBlueprint> turn4 = new List<CardBlueprint>();
            turn4.Add(new CardBlueprint() { card = CardLoader.GetCardByName("Sauria_Bep"), difficultyReplace = true, difficultyReq = 10, replacement = CardLoader.GetCardByName("Sauria_Dim") });
            // Both Bep entries become Dim at difficulty 10, and the second exists only from 5. At
            // difficulty 7 the turn plays two Bep; at 10 it plays two Dim.
            turn4.Add(new CardBlueprint() { card = CardLoader.GetCardByName("Sauria_Bep"), minDifficulty = 5, difficultyReplace = true, difficultyReq = 10, replacement = CardLoader.GetCardByName("Sauria_Dim") });
            List<CardBlueprint> turn5 = new List<CardBlueprint>();
            turn5.Add(new CardBlueprint() { card = CardLoader.GetCardByName("Sauria_Dim"), difficultyReplace = true, difficultyReq = 15, replacement = CardLoader.GetCardByName("Sauria_Deino") });
            List<CardBlueprint> turn6 = new List<CardBlueprint>();
            turn6.Add(new CardBlueprint() { card = CardLoader.GetCardByName("Sauria_Gua"), minDifficulty = 5, difficultyReplace = true, difficultyReq = 15, replacement = CardLoader.GetCardByName("Sauria_Yu") });
            // The two Gua entries unlock at different difficulties. At difficulty 6 only the first
            // appears, at 7 both appear, and both become Yu at 15.
            turn6.Add(new CardBlueprint() { card = CardLoader.GetCardByName("Sauria_Gua"), minDifficulty = 7, difficultyReplace = true, difficultyReq = 15, replacement = CardLoader.GetCardByName("Sauria_Yu") });
            List<CardBlueprint> turn7 = new List<CardBlueprint>();
            turn7.Add(new CardBlueprint() { card = CardLoader.GetCardByName("Sauria_Gua"), minDifficulty = 5, difficultyReplace = true, difficultyReq = 15, replacement = CardLoader.GetCardByName("Sauria_Yu") });
            turn7.Add(new CardBlueprint() { card = CardLoader.GetCardByName("Sauria_Gua"), difficultyReplace = true, difficultyReq = 15, replacement = CardLoader.GetCardByName("Sauria_Yu") });
            // Seven turns instead of eight, so this encounter's scripted plays end one turn
            // earlier than the others.
            turns.Add(turn1); turns.Add(turn2); turns.Add(turn3); turns.Add(turn4); turns.Add(turn5); turns.Add(turn6); turns.Add(turn7);
            EncounterBlueprintData encounter = Encounters.BuildBlueprint(encounterName, tribes, appendAbilities, isRandom, 0, 30, randomReplacementCards, turns);
            InscryptionAPI.Encounters.EncounterManager.Add(encounter);
            RegionExtensions.AddEncounters(Encounters.GetRegionData(regionName), encounter);
        }
    }


    /// <summary>
    /// Ceratops encounter: small horned cards early, fixed Chasmo and Toro plays mid-fight, then
    /// pairs of TriceraB that upgrade at two different thresholds.
    /// </summary>
    public class CeratopsEnc
    {
        public static void AddEncounter()
        {
            string encounterName = "Ceratops";
            string regionName = "Forest";
            List<Tribe> tribes = new List<Tribe>();
            tribes.Add(Tribe.Reptile);
            List<Ability> appendAbilities = new List<Ability>();
            bool isRandom = false;
            List<CardInfo> randomReplacementCards = Encounters.AddRandomCards("none", "none", "none", "none", "none", "none", "none", "none", "none");
            List<List<CardBlueprint>> turns = new List<List<CardBlueprint>>();
            List<CardBlueprint> turn1 = new List<CardBlueprint>();
            // Turn 1 upgrades Proto to Tricera at 10, while turns 2 and 3 upgrade it to Pach at
            // the same threshold.
            turn1.Add(new CardBlueprint() { card = CardLoader.GetCardByName("Sauria_Proto"), difficultyReplace = true, difficultyReq = 10, replacement = CardLoader.GetCardByName("Sauria_Tricera") });
            List<CardBlueprint> turn2 = new List<CardBlueprint>();
            turn2.Add(new CardBlueprint() { card = CardLoader.GetCardByName("Sauria_Proto"), minDifficulty = 5, difficultyReplace = true, difficultyReq = 10, replacement = CardLoader.GetCardByName("Sauria_Pach") });
            List<CardBlueprint> turn3 = new List<CardBlueprint>();
            turn3.Add(new CardBlueprint() { card = CardLoader.GetCardByName("Sauria_Proto"), difficultyReplace = true, difficultyReq = 10, replacement = CardLoader.GetCardByName("Sauria_Pach") });
            List<CardBlueprint> turn4 = new List<CardBlueprint>();
            // No difficulty fields are set, so Chasmo is played on turn 4 at every difficulty and
            // is never replaced.
            turn4.Add(new CardBlueprint() { card = CardLoader.GetCardByName("Sauria_Chasmo") });
            List<CardBlueprint> turn5 = new List<CardBlueprint>();
            // The only entry in turn 5 needs difficulty 7, so below 7 this turn plays nothing.
            turn5.Add(new CardBlueprint() { card = CardLoader.GetCardByName("Sauria_Chasmo"), minDifficulty = 7 });
            List<CardBlueprint> turn6 = new List<CardBlueprint>();
            turn6.Add(new CardBlueprint() { card = CardLoader.GetCardByName("Sauria_Toro") });
            // Toro is fixed on every run. TriceraB joins from difficulty 5 and becomes Tricera
            // from 10, so at difficulty 3 turn 6 plays only Toro.
            turn6.Add(new CardBlueprint() { card = CardLoader.GetCardByName("Sauria_TriceraB"), minDifficulty = 5, difficultyReplace = true, difficultyReq = 10, replacement = CardLoader.GetCardByName("Sauria_Tricera") });
            List<CardBlueprint> turn7 = new List<CardBlueprint>();
            turn7.Add(new CardBlueprint() { card = CardLoader.GetCardByName("Sauria_TriceraB"), minDifficulty = 5, difficultyReplace = true, difficultyReq = 15, replacement = CardLoader.GetCardByName("Sauria_Tricera") });
            // The two TriceraB entries unlock at 5 and 10 and both upgrade at 15. At difficulty 12
            // the turn plays two TriceraB; at 4 it plays none.
            turn7.Add(new CardBlueprint() { card = CardLoader.GetCardByName("Sauria_TriceraB"), minDifficulty = 10, difficultyReplace = true, difficultyReq = 15, replacement = CardLoader.GetCardByName("Sauria_Tricera") });
            List<CardBlueprint> turn8 = new List<CardBlueprint>();
            turn8.Add(new CardBlueprint() { card = CardLoader.GetCardByName("Sauria_TriceraB"), minDifficulty = 7, difficultyReplace = true, difficultyReq = 12, replacement = CardLoader.GetCardByName("Sauria_Pach") });
            // The two entries have different unlock and upgrade thresholds. At difficulty 8 the
            // turn plays one TriceraB, at 12 one Pach, at 13 Pach plus TriceraB, and at 15 two
            // Pach.
            turn8.Add(new CardBlueprint() { card = CardLoader.GetCardByName("Sauria_TriceraB"), minDifficulty = 10, difficultyReplace = true, difficultyReq = 15, replacement = CardLoader.GetCardByName("Sauria_Pach") });
            turns.Add(turn1); turns.Add(turn2); turns.Add(turn3); turns.Add(turn4); turns.Add(turn5); turns.Add(turn6); turns.Add(turn7); turns.Add(turn8);
            EncounterBlueprintData encounter = Encounters.BuildBlueprint(encounterName, tribes, appendAbilities, isRandom, 0, 30, randomReplacementCards, turns);
            InscryptionAPI.Encounters.EncounterManager.Add(encounter);
            RegionExtensions.AddEncounters(Encounters.GetRegionData(regionName), encounter);
        }
    }

    /// <summary>
    /// Armor encounter: Simo, Pata and later Anky plays early, an empty turn 4, then Styg and Hao
    /// pairs and late Simo pairs.
    /// </summary>
    public class ArmorEnc
    {
        public static void AddEncounter()
        {
            string encounterName = "Armor";
            string regionName = "Forest";
            List<Tribe> tribes = new List<Tribe>();
            tribes.Add(Tribe.Reptile);
            // Unlike the other three encounters, this list is not empty. It holds the ability from
            // AllTheSigils.void_ThickShell, which goes to BuildBlueprint with the turns.
            List<Ability> appendAbilities = new List<Ability>() { AllTheSigils.void_ThickShell.ability };
            bool isRandom = false;
            List<CardInfo> randomReplacementCards = Encounters.AddRandomCards("none", "none", "none", "none", "none", "none", "none", "none", "none");
            List<List<CardBlueprint>> turns = new List<List<CardBlueprint>>();
            List<CardBlueprint> turn1 = new List<CardBlueprint>();
            // The first Simo has no difficulty fields and always appears. The second becomes Anky
            // from 15, so at 15 turn 1 plays Simo and Anky.
            turn1.Add(new CardBlueprint() { card = CardLoader.GetCardByName("Sauria_Simo") });
            turn1.Add(new CardBlueprint() { card = CardLoader.GetCardByName("Sauria_Simo"), difficultyReplace = true, difficultyReq = 15, replacement = CardLoader.GetCardByName("Sauria_Anky") });
            List<CardBlueprint> turn2 = new List<CardBlueprint>();
            turn2.Add(new CardBlueprint() { card = CardLoader.GetCardByName("Sauria_Simo"), difficultyReplace = true, difficultyReq = 15, replacement = CardLoader.GetCardByName("Sauria_Anky") });
            // Pata joins at 5 and becomes Anky at 12, three points earlier than the Simo beside
            // it. At difficulty 12 the turn plays Simo and Anky.
            turn2.Add(new CardBlueprint() { card = CardLoader.GetCardByName("Sauria_Pata"), minDifficulty = 5, difficultyReplace = true, difficultyReq = 12, replacement = CardLoader.GetCardByName("Sauria_Anky") });
            List<CardBlueprint> turn3 = new List<CardBlueprint>();
            turn3.Add(new CardBlueprint() { card = CardLoader.GetCardByName("Sauria_Pata"), difficultyReplace = true, difficultyReq = 15, replacement = CardLoader.GetCardByName("Sauria_Anky") });
            List<CardBlueprint> turn4 = new List<CardBlueprint>();
            // turn4 gets no cards but is still added below, so it keeps its place and turns 5 to 8
            // keep their positions in the sequence.
            List<CardBlueprint> turn5 = new List<CardBlueprint>();
            // Both Styg entries are gated by minDifficulty with no replacement. Below 5 turn 5 is
            // empty, at 5 or 6 it plays one Styg, and from 7 it plays two.
            turn5.Add(new CardBlueprint() { card = CardLoader.GetCardByName("Sauria_Styg"), minDifficulty = 5 });
            turn5.Add(new CardBlueprint() { card = CardLoader.GetCardByName("Sauria_Styg"), minDifficulty = 7 });
            List<CardBlueprint> turn6 = new List<CardBlueprint>();
            turn6.Add(new CardBlueprint() { card = CardLoader.GetCardByName("Sauria_Hao") });
            turn6.Add(new CardBlueprint() { card = CardLoader.GetCardByName("Sauria_Hao"), minDifficulty = 5 });
            List<CardBlueprint> turn7 = new List<CardBlueprint>();
            // Anky is always played on turn 7 and becomes Spico at 15. The two Simo beside it
            // appear together only from difficulty 5.
            turn7.Add(new CardBlueprint() { card = CardLoader.GetCardByName("Sauria_Anky"), difficultyReplace = true, difficultyReq = 15, replacement = CardLoader.GetCardByName("Sauria_Spico") });
            turn7.Add(new CardBlueprint() { card = CardLoader.GetCardByName("Sauria_Simo"), minDifficulty = 5 });
            turn7.Add(new CardBlueprint() { card = CardLoader.GetCardByName("Sauria_Simo"), minDifficulty = 5 });
            List<CardBlueprint> turn8 = new List<CardBlueprint>();
            // Both entries need difficulty 10, so below 10 turn 8 plays nothing and from 10 it
            // plays two Simo.
            turn8.Add(new CardBlueprint() { card = CardLoader.GetCardByName("Sauria_Simo"), minDifficulty = 10 });
            turn8.Add(new CardBlueprint() { card = CardLoader.GetCardByName("Sauria_Simo"), minDifficulty = 10 });
            turns.Add(turn1); turns.Add(turn2); turns.Add(turn3); turns.Add(turn4); turns.Add(turn5); turns.Add(turn6); turns.Add(turn7); turns.Add(turn8);
            EncounterBlueprintData encounter = Encounters.BuildBlueprint(encounterName, tribes, appendAbilities, isRandom, 0, 30, randomReplacementCards, turns);
            InscryptionAPI.Encounters.EncounterManager.Add(encounter);
            RegionExtensions.AddEncounters(Encounters.GetRegionData(regionName), encounter);
        }
    }
}
