// Stand-in for the Infiniscryption pack manager and achievements plug-ins (soft dependencies):
// packs made by name and kept, and achievements registered and unlocked into the save file.
using System.Collections.Generic;
using BepInEx;
using DiskCardGame;
using UnityEngine;

namespace Infiniscryption.PackManagement
{
    [BepInPlugin("zorro.inscryption.infiniscryption.packmanager", "Pack Manager", "1.0.0")]
    public class PackPlugin : BaseUnityPlugin { }

    public class PackInfo
    {
        public enum PackMetacategory { LeshyPack, GrimoraPack, P03Pack, MagnificusPack }
        public string ModPrefix { get; internal set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public Texture2D PackArt { get; private set; }
        public List<PackMetacategory> ValidFor { get; } = new List<PackMetacategory>();
        public void SetTexture(Texture2D texture) => PackArt = texture;
    }

    public class EncounterPackInfo : PackInfo { }

    public static class PackManager
    {
        public static List<PackInfo> AllPacks { get; } = new List<PackInfo>();

        /// <summary>The pack of that mod prefix and type, made on first ask.</summary>
        public static T GetPackInfo<T>(string modPrefix) where T : PackInfo, new()
        {
            T pack = AllPacks.Find(p => p.ModPrefix == modPrefix && p.GetType() == typeof(T)) as T;
            if (pack == null)
            {
                pack = new T { ModPrefix = modPrefix };
                AllPacks.Add(pack);
            }
            return pack;
        }
    }
}

namespace Infiniscryption.Achievements
{
    [BepInPlugin("zorro.inscryption.infiniscryption.achievements", "Achievements", "1.0.0")]
    public class AchievementsPlugin : BaseUnityPlugin { }

    public static class ModdedAchievementManager
    {
        public static List<Achievement> Registered { get; } = new List<Achievement>();
        public static void New(string guid, Achievement achievement)
        {
            if (!Registered.Contains(achievement)) Registered.Add(achievement);
        }

        /// <summary>Records the achievement in the save file, once.</summary>
        public static void Unlock(Achievement achievement)
        {
            if (!SaveManager.SaveFile.unlockedAchievements.Contains(achievement))
                SaveManager.SaveFile.unlockedAchievements.Add(achievement);
        }
    }
}
