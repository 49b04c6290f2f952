// The start: does what BepInEx and the game do, and no more. The plug-ins are loaded as BepInEx
// loads them (dependencies first, a GameObject each, Awake), then the game's table wakes, and what
// the mod registered is printed.
using System;
using System.Collections.Generic;
using System.Linq;
using BepInEx.Bootstrap;
using DiskCardGame;
using InscryptionAPI.Ascension;
using InscryptionAPI.Card;
using InscryptionAPI.Encounters;
using InscryptionAPI.Regions;
using InscryptionAPI.TalkingCards;
using UnityEngine;

namespace Example
{
    public static class Program
    {
        /// <summary>The plug-ins in the BepInEx folder: the mod's dependencies (stand-ins) and the mod.</summary>
        public static readonly Type[] Plugins =
        {
            typeof(InscryptionAPI.InscryptionAPIPlugin), typeof(NevernamedsSigils.NevernamedsSigilsPlugin), typeof(NevernamedsSigils.OpponentBonesPlugin),
            typeof(NevernamedsSigils.GraveyardHandlerPlugin), typeof(AllTheSigils.AllTheSigilsPlugin), typeof(SauriaSigils.Plugin), typeof(BundleOfTotems.Plugin),
            typeof(Infiniscryption.PackManagement.PackPlugin), typeof(Infiniscryption.Achievements.AchievementsPlugin), typeof(SauriaCardsMain.Plugin)
        };

        /// <summary>
        /// Returns 0 only when nothing was logged as an error during loading and the checks below,
        /// and 1 otherwise, however many errors there were, so a caller can judge the run by the
        /// exit code alone.
        /// </summary>
        public static int Main()
        {
            int errors = 0;
            // The handler is attached before any plug-in loads, so errors from loading and from
            // the table waking are counted too. Only LogType.Error raises the count; warnings and
            // other log types are not counted.
            Application.logMessageReceived += (message, stack, type) => { if (type == LogType.Error) errors++; };
            // Each type's dependencies are loaded before it, so the order of Plugins need not
            // follow the dependency chain. A plug-in whose hard dependency is missing is skipped
            // with a logged error, which the handler above counts.
            Chainloader.LoadPlugins(Plugins);
            GameScene.Load();

            // Only the mod's cards are kept, picked by the Sauria_ prefix on their internal name,
            // not on their displayed name.
            List<CardInfo> cards = CardManager.NewCards.Where(c => c.name.StartsWith("Sauria_")).ToList();
            Console.WriteLine($"Cards: {cards.Count}");
            foreach (string name in new[] { "Sauria_Anky", "Sauria_Tricera", "Sauria_Ceratodus", "Sauria_Trex" })
            {
                // Each lookup gives a clone of the loaded card, so reading its fields here leaves
                // the loaded card untouched.
                CardInfo c = CardLoader.GetCardByName(name);
                // Attack, Health and the costs add every mod's adjustment to the base values, and
                // costs never go below 0. For example, a base blood cost of 1 with a mod of -2
                // prints blood 0.
                Console.WriteLine($"  {c.name} \"{c.displayedName}\" {c.Attack}/{c.Health} blood {c.BloodCost} bones {c.BonesCost} " +
                    $"sigils [{string.Join(", ", c.Abilities.Select(AbilityName))}] specials [{string.Join(", ", c.SpecialAbilities.Select(SpecialName))}] " +
                    $"tribes [{string.Join(", ", c.tribes)}] meta [{string.Join(", ", c.metaCategories)}]");
            }
            Console.WriteLine($"Abilities: {AbilityManager.AllAbilities.Count(a => a.Info.name.StartsWith("Sauria_"))} of the mod, {AbilityManager.AllAbilities.Count} in all");
            // Special abilities are matched by the exact ModGUID "Sauria", not by a name prefix as
            // the cards and abilities are.
            Console.WriteLine($"Special abilities: {SpecialTriggeredAbilityManager.NewSpecialTriggers.Count(a => a.ModGUID == "Sauria")} of the mod");
            Console.WriteLine($"Noa list: {SauriaCardsSpec.Noa.dinos.Count}, Egg list: {SauriaCardsSpec.Egg.Eggs.Count}");
            foreach (RegionData region in RegionManager.BaseGameRegions)
                Console.WriteLine($"Encounters in {region.name}: {region.encounters.Count(e => e.name.StartsWith("Sauria_"))}");
            Console.WriteLine($"Starter decks: {StarterDeckManager.NewDecks.Count(d => d.Info.title.EndsWith("DeckSauria"))} ({string.Join(", ", StarterDeckManager.NewDecks.Select(d => d.Info.title))})");
            Console.WriteLine($"Talking cards: {string.Join(", ", TalkingCardManager.AllTalkingCards.Select(t => t.CardName))}");
            Console.WriteLine($"Packs: {string.Join(", ", Infiniscryption.PackManagement.PackManager.AllPacks.Select(p => p.ModPrefix + " (" + p.Title + ")"))}");
            Console.WriteLine($"Achievements: {Infiniscryption.Achievements.ModdedAchievementManager.Registered.Count}, achievement cards: {SauriaSigilsAch.AchievementsMain.CardList.Count}");
            Console.WriteLine($"Sounds: {string.Join(", ", AudioController.Instance.SFX.Select(c => c.name))}");
            Console.WriteLine($"Errors logged: {errors}");
            return errors == 0 ? 0 : 1;
        }

        /// <summary>
        /// AbilitiesUtil.GetInfo gives null when no AbilityInfo has this value, and the line then
        /// falls back to the enum's ToString. For a value with no named member, that ToString is
        /// its number.
        /// </summary>
        private static string AbilityName(Ability a) => AbilitiesUtil.GetInfo(a)?.rulebookName ?? a.ToString();
        /// <summary>
        /// A value that NewSpecialTriggers does not hold prints as its enum ToString instead of a
        /// name.
        /// </summary>
        private static string SpecialName(SpecialTriggeredAbility s) => SpecialTriggeredAbilityManager.NewSpecialTriggers.Find(x => x.Id == s)?.AbilityName ?? s.ToString();
    }
}
