using System;
using System.Collections;
using System.Linq;
using BepInEx.Bootstrap;
using DiskCardGame;
using InscryptionAPI.Regions;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SauriaCards.Tests
{
    /// <summary>Starts the game as the example does: BepInEx loads the plug-ins, then the table wakes.</summary>
    public static class TestGame
    {
        /// <summary>Errors logged since the last start (a missing texture, card, sound or dialogue among them).</summary>
        public static int Errors;

        static TestGame() => Application.logMessageReceived += (message, stack, type) => { if (type == LogType.Error) Errors++; };

        public static void Start(bool packManager = true, bool achievements = true)
        {
            Errors = 0;
            SauriaCardsMain.Plugin.Harmony?.UnpatchAll(SauriaCardsMain.Plugin.Harmony.Id);
            Chainloader.PluginInfos.Clear();
            Infiniscryption.PackManagement.PackManager.AllPacks.Clear();
            InscryptionAPI.Ascension.StarterDeckManager.NewDecks.Clear();
            RegionManager.BaseGameRegions.ForEach(r => r.encounters.Clear());
            Chainloader.LoadPlugins(Example.Program.Plugins.Where(t =>
                (packManager || t != typeof(Infiniscryption.PackManagement.PackPlugin)) &&
                (achievements || t != typeof(Infiniscryption.Achievements.AchievementsPlugin))));
            GameScene.Load();
        }

        public static void Run(IEnumerator routine) => MonoBehaviour.Run(routine);

        /// <summary>The card as the game draws it, put on the board in the slot.</summary>
        public static PlayableCard Place(string name, CardSlot slot)
        {
            PlayableCard card = CardSpawner.SpawnPlayableCard(CardLoader.GetCardByName(name));
            Run(BoardManager.Instance.ResolveCardOnBoard(card, slot));
            return card;
        }

        public static PlayableCard InHand(string name)
        {
            PlayableCard card = CardSpawner.SpawnPlayableCard(CardLoader.GetCardByName(name));
            PlayerHand.Instance.AddCardToHand(card);
            return card;
        }

        public static CardSlot Player(int i) => BoardManager.Instance.playerSlots[i];
        public static CardSlot Opponent(int i) => BoardManager.Instance.opponentSlots[i];
    }
}
