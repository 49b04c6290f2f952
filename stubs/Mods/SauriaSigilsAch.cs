// Stand-in for SauriaSigilsAch, the achievements part of the same maker's sigil mod: the achievements
// the mod unlocks, their saved flags, and the deck and card lists it keeps.
using System.Collections.Generic;
using System.Linq;
using BepInEx.Bootstrap;
using DiskCardGame;
using Infiniscryption.Achievements;
using InscryptionAPI.Guid;

namespace SauriaSigilsAch
{
    public static class AchievementsMain
    {
        public static bool Enabled => Chainloader.PluginInfos.ContainsKey("zorro.inscryption.infiniscryption.achievements");

        public static readonly Achievement GainedIndominus = New("GainedIndominus"), Raptor = New("Raptor"), JP = New("JP"),
            HelpedBigAl = New("HelpedBigAl"), Hybrid = New("Hybrid"), Stoke = New("Stoke"), Homo = New("Homo"), FRex = New("FRex"),
            Dilo = New("Dilo"), MonsterSpino = New("MonsterSpino"), Philo = New("Philo"), Cost = New("Cost"), Godzilla = New("Godzilla");

        public static List<StarterDeckInfo> DeckList;
        public static List<string> CardList = new List<string>();

        private static Achievement New(string name) => GuidManager.GetEnumValue<Achievement>("SauriaSigilsAch", name);

        /// <summary>Registers each achievement with the achievements plug-in.</summary>
        public static void CreateAchievements()
        {
            foreach (var a in new[] { GainedIndominus, Raptor, JP, HelpedBigAl, Hybrid, Stoke, Homo, FRex, Dilo, MonsterSpino, Philo, Cost, Godzilla })
                ModdedAchievementManager.New("SauriaSigilsAch", a);
        }

        /// <summary>The names of the cards in the starter decks, each once.</summary>
        public static void CreateCardList() =>
            CardList = (DeckList ?? new List<StarterDeckInfo>()).SelectMany(d => d.cards).Where(c => c != null).Select(c => c.name).Distinct().ToList();

        /// <summary>Unlocks the achievement unless its saved flag says it already is.</summary>
        public static void Unlocked(bool alreadyUnlocked, Achievement achievement)
        {
            if (!alreadyUnlocked) ModdedAchievementManager.Unlock(achievement);
        }
    }

    /// <summary>The saved flag of each achievement: set once it is unlocked.</summary>
    public static class AchievementsSaveMain
    {
        private static bool Has(Achievement a) => SaveManager.SaveFile.unlockedAchievements.Contains(a);
        public static bool GainedIndominus => Has(AchievementsMain.GainedIndominus);
        public static bool Raptor => Has(AchievementsMain.Raptor);
        public static bool JP => Has(AchievementsMain.JP);
        public static bool HelpedBigAl => Has(AchievementsMain.HelpedBigAl);
        public static bool Hybrid => Has(AchievementsMain.Hybrid);
        public static bool Stoke => Has(AchievementsMain.Stoke);
        public static bool Homo => Has(AchievementsMain.Homo);
        public static bool FRex => Has(AchievementsMain.FRex);
        public static bool Dilo => Has(AchievementsMain.Dilo);
        public static bool MonsterSpino => Has(AchievementsMain.MonsterSpino);
        public static bool Philo => Has(AchievementsMain.Philo);
        public static bool Cost => Has(AchievementsMain.Cost);
        public static bool Godzilla => Has(AchievementsMain.Godzilla);
    }
}
