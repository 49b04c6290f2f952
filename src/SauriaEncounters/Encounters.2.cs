/*
 * Shared helpers for the encounter classes. BuildBlueprint turns a name, tribes, abilities,
 * replacement cards and per-turn card lists into an EncounterBlueprintData. GetRegionData and
 * GetBlueprintData find base game regions or encounters by name, and AddRandomCards builds a list
 * of cards from card names. AddEncounters is the single entry point; it calls every encounter
 * class's AddEncounter in a fixed order.
 */
using System.Collections.Generic;
using APIPlugin;
using BepInEx;
using DiskCardGame;
using UnityEngine;
using InscryptionAPI;
using InscryptionAPI.Encounters;
using InscryptionAPI.Helpers;
using InscryptionAPI.Helpers.Extensions;
using InscryptionAPI.Regions;
using InscryptionAPI.Card;

namespace SauriaEncounters
{
    public class Encounters
    {
        /// <summary>
        /// Makes a new EncounterBlueprintData ScriptableObject and fills it from the arguments. It
        /// keeps the lists passed in and does not copy them into new lists.
        /// </summary>
        public static EncounterBlueprintData BuildBlueprint(string name, List<Tribe> tribes, List<Ability> redundant, bool regionLocked, int minDifficulty, int maxDifficulty, List<CardInfo> randomReplacementCards, List<List<EncounterBlueprintData.CardBlueprint>> blueprintTurns)
        {
            EncounterBlueprintData blueprint = ScriptableObject.CreateInstance<EncounterBlueprintData>();
            // The blueprint name becomes "Sauria_" plus the name plus "_Enc", so "Compies" becomes
            // "Sauria_Compies_Enc"; two encounters that pass the same name get blueprints with the
            // same name.
            blueprint.name = "Sauria_" + name + "_Enc";
            blueprint.regionSpecific = regionLocked;
            minDifficulty = 0;
            maxDifficulty = 20;
            blueprint.SetDifficulty(minDifficulty, maxDifficulty);

            blueprint.dominantTribes = tribes;
            blueprint.redundantAbilities = redundant;
            blueprint.randomReplacementCards = randomReplacementCards;
            blueprint.turns = blueprintTurns;
            return blueprint;
        }

        public static CardInfo GetCardInfo(string self)
        {
            // This wrapper just forwards the name to CardLoader.GetCardByName.
            return CardLoader.GetCardByName(self);
        }

        /// <summary>
        /// This searches the base game regions by exact, case-sensitive name. It starts from index
        /// 0, so an unknown name returns the first region rather than null, and an empty region
        /// list throws at that first index.
        /// </summary>
        public static RegionData GetRegionData(string RegionName)
        {
            RegionData data = RegionManager.BaseGameRegions[0];

            // The loop does not stop at a match, so if two regions share the name, the later one
            // is returned.
            for (int i = 0; i < RegionManager.BaseGameRegions.Count; i++)
            {
                if (RegionManager.BaseGameRegions[i].name == RegionName)
                    data = RegionManager.BaseGameRegions[i];
            }

            return data;
        }

        /// <summary>
        /// This works like GetRegionData but over the base game encounters: the last exact match
        /// wins, an unknown name falls back to the first encounter, and an empty list throws.
        /// </summary>
        public static EncounterBlueprintData GetBlueprintData(string EncounterName)
        {
            EncounterBlueprintData data = EncounterManager.BaseGameEncounters[0];

            for (int i = 0; i < EncounterManager.BaseGameEncounters.Count; i++)
            {
                if (EncounterManager.BaseGameEncounters[i].name == EncounterName)
                    data = EncounterManager.BaseGameEncounters[i];
            }

            return data;
        }

        /// <summary>
        /// This adds cards by name in argument order and stops at the first "none" argument, so
        /// later names are ignored. For example, ("A", "none", "B") returns only A, and calling it
        /// with no arguments or with "none" returns an empty list.
        /// </summary>
        public static List<CardInfo> AddRandomCards(string turn1 = "none", string turn2 = "none", string turn3 = "none", string turn4 = "none", string turn5 = "none", string turn6 = "none", string turn7 = "none", string turn8 = "none", string turn9 = "none")
        {
            List<CardInfo> randomList = new List<CardInfo> { };
            // Each name is checked only once the name before it has been added, which is why the
            // nesting goes nine levels deep; every else branch returns the list as it stands.
            if (turn1 != "none")
            {
                randomList.Add(CardLoader.GetCardByName(turn1));
                if (turn2 != "none")
                {
                    randomList.Add(CardLoader.GetCardByName(turn2));
                    if (turn3 != "none")
                    {
                        randomList.Add(CardLoader.GetCardByName(turn3));
                        if (turn4 != "none")
                        {
                            randomList.Add(CardLoader.GetCardByName(turn4));
                            if (turn5 != "none")
                            {
                                randomList.Add(CardLoader.GetCardByName(turn5));
                                if (turn6 != "none")
                                {
                                    randomList.Add(CardLoader.GetCardByName(turn6));
                                    if (turn7 != "none")
                                    {
                                        randomList.Add(CardLoader.GetCardByName(turn7));
                                        if (turn8 != "none")
                                        {
                                            randomList.Add(CardLoader.GetCardByName(turn8));
                                            if (turn9 != "none")
                                            {
                                                randomList.Add(CardLoader.GetCardByName(turn9));
                                                return randomList;
                                            }
                                            else
                                                return randomList;
                                        }
                                        else
                                            return randomList;
                                    }
                                    else
                                        return randomList;
                                }
                                else
                                    return randomList;
                            }
                            else
                                return randomList;
                        }
                        else
                            return randomList;
                    }
                    else
                        return randomList;
                }
                else
                    return randomList;
            }
            else
                return randomList;
        }

        /// <summary>
        /// Runs every encounter class's AddEncounter one after another, so each class looks up its
        /// region and adds its blueprint during this call.
        /// </summary>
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
    }
}
