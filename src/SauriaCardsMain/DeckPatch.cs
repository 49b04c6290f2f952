/*
 * A Harmony-style method that can overwrite whether a starter deck counts as unlocked, based on
 * saved achievements. It only acts when the achievements feature is enabled and the save holds an
 * achievement list. Otherwise the incoming result is left untouched.
 */
using System;
using System.Linq;
using DiskCardGame;
using HarmonyLib;
using Infiniscryption.PackManager.DataStructures;
using UnityEngine;
using Pack = Infiniscryption.PackManager.DataStructures.Pack;
using Random = System.Random;

namespace SauriaCardsMain;

internal static class DeckPatch
{
    public static void StarterDeckIsUnlockedForLevel(string id, int level, ref bool __result)
    {
        // If the feature is disabled or the list is null, the original answer stands.
        if (SauriaSigilsAch.AchievementsMain.Enabled)
        {
            if (SaveManager.SaveFile.unlockedAchievements == null) return;

            // Ids are matched by substring, so any id containing this text is affected.
            if (id.Contains("IndominusDeckSauria"))
            {
                __result = SaveManager.SaveFile.unlockedAchievements.Contains(SauriaSigilsAch.AchievementsMain.GainedIndominus);
            }

            // If an id contains both marker strings, this later assignment decides the result. The
            // secret deck needs both achievements, for example GainedIndominus alone gives false.
            if (!id.Contains("SecretDeckSauria")) return;
            
            bool unlocked = SaveManager.SaveFile.unlockedAchievements.Contains(SauriaSigilsAch.AchievementsMain.GainedIndominus) &&
                            SaveManager.SaveFile.unlockedAchievements.Contains(
                                SauriaSigilsAch.AchievementsMain.Raptor);
            __result = unlocked;
        }
    }
}
