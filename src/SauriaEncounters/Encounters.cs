/*
 * Builds encounter blueprints and registers them with the InscryptionAPI encounter manager and
 * three base-game regions. AddEncounters runs each encounter's own AddEncounter, which assembles
 * tribes, replacement cards from AddRandomCards and per-turn card lists, then calls
 * BuildEncounter. BuildEncounter makes three blueprints through BuildBlueprint, adds each to
 * EncounterManager, and gives one each to the Forest, Alpine and Wetlands regions found by
 * GetRegionData. GetRegionData and GetBlueprintData share one lookup shape: a name scan over a
 * base-game list.
 */
using DiskCardGame;
using System.Collections.Generic;
using UnityEngine;
using InscryptionAPI.Regions;
using HarmonyLib;
using InscryptionAPI;
using InscryptionAPI.Card;
using BepInEx;
using EncounterManager = InscryptionAPI.Encounters.EncounterManager;
using EncounterExtensions = InscryptionAPI.Encounters.EncounterExtensions;
using InscryptionAPI.Encounters;

namespace SauriaEncounters
{
    public class Encounters
    {
        /// <summary>
        /// Creates a fresh EncounterBlueprintData and fills it from the arguments. The lists are
        /// stored as given, not copied, so the caller's list objects become the blueprint's own.
        /// </summary>
        public static EncounterBlueprintData BuildBlueprint(string name, List<Tribe> tribes, List<Ability> redundant, bool regionLocked, int minDifficulty, int maxDifficulty, List<CardInfo> randomReplacementCards, List<List<EncounterBlueprintData.CardBlueprint>> blueprintTurns)
        {
            EncounterBlueprintData blueprintData = ScriptableObject.CreateInstance<EncounterBlueprintData>();
            // The name gets a fixed prefix and suffix: "Compies" becomes "Sauria_Compies_Enc".
            blueprintData.name = "Sauria_" + name + "_Enc";
            blueprintData.regionSpecific = regionLocked;

            // The incoming difficulty range is overwritten, so every blueprint gets 0 to 20
            // whatever the caller passed. CompEnc's 0 and 30 end up as 0 and 20.
            minDifficulty = 0;
            maxDifficulty = 20;
            EncounterBlueprintData encounterBlueprintData = blueprintData;
            EncounterExtensions.SetDifficulty<EncounterBlueprintData>(encounterBlueprintData, minDifficulty, maxDifficulty);
            blueprintData.dominantTribes = tribes;
            blueprintData.redundantAbilities = redundant;
            blueprintData.randomReplacementCards = randomReplacementCards;
            blueprintData.turns = blueprintTurns;

            return blueprintData;
        }
        public static CardInfo GetCardInfo(string self)
        {
            return CardLoader.GetCardByName(self);
        }
        /// <summary>
        /// Scans every base-game region and keeps the last one whose name equals RegionName. With
        /// no match it returns the region at index 0, so a misspelt name lands on that region
        /// without any error. Indexing [0] needs the list to be non-empty.
        /// </summary>
        public static RegionData GetRegionData(string RegionName)
        {
            RegionData appliedPerks = RegionManager.BaseGameRegions[0];
            for (var i = 0; i < RegionManager.BaseGameRegions.Count; i++)
                if (RegionManager.BaseGameRegions[i].name == RegionName)
                    appliedPerks = RegionManager.BaseGameRegions[i];
            return appliedPerks;
        }
        /// <summary>
        /// Uses the same scan as GetRegionData over the base-game encounters: the last name match
        /// wins, and index 0 is the fallback.
        /// </summary>
        public static EncounterBlueprintData GetBlueprintData(string EncounterName)
        {
            EncounterBlueprintData appliedPerks = InscryptionAPI.Encounters.EncounterManager.BaseGameEncounters[0];
            for (var i = 0; i < InscryptionAPI.Encounters.EncounterManager.BaseGameEncounters.Count; i++)
                if (InscryptionAPI.Encounters.EncounterManager.BaseGameEncounters[i].name == EncounterName)
                    appliedPerks = InscryptionAPI.Encounters.EncounterManager.BaseGameEncounters[i];
            return appliedPerks;
        }
        /// <summary>
        /// Collects replacement cards in argument order and stops at the first "none", ignoring
        /// every later argument. For example, ("A", "none", "B") yields only A. With all defaults
        /// it returns an empty list.
        /// </summary>
        public static List<CardInfo> AddRandomCards(string turn1="none", string turn2 = "none", string turn3 = "none", string turn4 = "none", string turn5 = "none", string turn6 = "none", string turn7 = "none", string turn8 = "none", string turn9 = "none")
        {
            List<CardInfo> cards = new List<CardInfo>();
            if(turn1 != "none")
            {
                cards.Add(CardLoader.GetCardByName(turn1));
                if (turn2 != "none")
                {
                    cards.Add(CardLoader.GetCardByName(turn2));
                    if (turn3 != "none")
                    {
                        cards.Add(CardLoader.GetCardByName(turn3));
                        if (turn4 != "none")
                        {
                            cards.Add(CardLoader.GetCardByName(turn4));
                            if (turn5 != "none")
                            {
                                cards.Add(CardLoader.GetCardByName(turn5));
                                if (turn6 != "none")
                                {
                                    cards.Add(CardLoader.GetCardByName(turn6));
                                    if (turn7 != "none")
                                    {
                                        cards.Add(CardLoader.GetCardByName(turn7));
                                        if (turn8 != "none")
                                        {
                                            cards.Add(CardLoader.GetCardByName(turn8));
                                            if (turn9 != "none")
                                            {
                                                cards.Add(CardLoader.GetCardByName(turn9));
                                                return cards;
                                            }
                                            return cards;
                                        }
                                        return cards;
                                    }
                                    return cards;
                                }
                                return cards;
                            }
                            return cards;
                        }
                        return cards;
                    }
                    return cards;
                }
                return cards;
            }
            return cards;
        }
        //Add your encounter here
        public static void AddEncounters()
        {
            AlloEnc.AddEncounter();
            ArmorEnc.AddEncounter();
            CanEnc.AddEncounter();
            CarnoEnc.AddEncounter();
            CatEnc.AddEncounter();
            CeratopsEnc.AddEncounter();
            CompEnc.AddEncounter();
            CryoEnc.AddEncounter();
            EggsEnc.AddEncounter();
            FishEnc.AddEncounter();
            FisherEnc.AddEncounter();
            GiganotoEnc.AddEncounter();
            HadroEnc.AddEncounter();
            IceAgeEnc.AddEncounter();
            PachEnc.AddEncounter();
            PteroEnc.AddEncounter();
            RaptorEnc.AddEncounter();
            SauropodEnc.AddEncounter();
            SlashersEnc.AddEncounter();
            SuperEnc.AddEncounter();
            TRexEnc.AddEncounter();
            TriassicEnc.AddEncounter();
            WoundEnc.AddEncounter();
            LionEnc.AddEncounter();
            Bird2Enc.AddEncounter();
            UndeadEnc.AddEncounter();
            DoubleEnc.AddEncounter();
            Hadro2Enc.AddEncounter();
            BoneEnc.AddEncounter();
        }
        /// <summary>
        /// Builds three separate blueprints with the same name and data, one per region, and
        /// regionLocked becomes each one's regionSpecific. All three still share the same tribe,
        /// ability, replacement-card and turn lists, so changing one of those lists affects every
        /// region's copy.
        /// </summary>
        public static void BuildEncounter(string name, List<Tribe> tribes, List<Ability> redundant, bool regionLocked, int minDifficulty, int maxDifficulty, List<CardInfo> randomReplacementCards, List<List<EncounterBlueprintData.CardBlueprint>> blueprintTurns)
        {
            var encounter = BuildBlueprint(name, tribes, redundant, regionLocked, minDifficulty, maxDifficulty, randomReplacementCards, blueprintTurns);
            var encounter2 = BuildBlueprint(name, tribes, redundant, regionLocked, minDifficulty, maxDifficulty, randomReplacementCards, blueprintTurns);
            var encounter3 = BuildBlueprint(name, tribes, redundant, regionLocked, minDifficulty, maxDifficulty, randomReplacementCards, blueprintTurns);
            EncounterManager.Add(encounter);
            EncounterManager.Add(encounter2);
            EncounterManager.Add(encounter3);
            GetRegionData("Forest").AddEncounters(encounter);
            GetRegionData("Alpine").AddEncounters(encounter2);
            GetRegionData("Wetlands").AddEncounters(encounter3);
        }
    }
}
