/*
 * Checks the mod's Harmony patches by calling the game methods they hook and asserting on the
 * state those methods leave behind. The hooked areas are slot combat, the audio controller's
 * Awake, the campfire stat boost, blood and bone costs, the card merger, and starter-deck unlock
 * checks. Each test starts from a fresh game built by the constructor, so flags, deck contents and
 * save data written by one test never reach another. The merge tests share Merge, which seats the
 * host in the run deck and on the merger's host slot, runs ModifyHostCard, and reads the resulting
 * card back from the slot.
 */
using System.Linq;
using System.Reflection;
using DiskCardGame;
using InscryptionAPI.Card;
using SauriaSigilsAch;
using Xunit;
using static SauriaCards.Tests.TestGame;

namespace SauriaCards.Tests
{
    /// <summary>The Harmony patches, through the stand-in methods the game calls.</summary>
    public class PatchTests
    {
        /// <summary>
        /// xUnit makes a new instance for every test, so Start runs before each one; the assertions
        /// on achievement flags and deck contents depend on beginning empty.
        /// </summary>
        public PatchTests() => Start();

        [Fact]
        public void AFaceDownCrocSurfacesStrikesBackAndSubmerges()
        {
            PlayableCard croc = Place("Sauria_Croc3", Player(0));
            croc.SetFaceDown(true);
            PlayableCard attacker = Place("Sauria_Anky", Opponent(0));
            // The opponent's Anky attacks the face-down croc, and the three assertions expect the
            // croc to strike back for its Attack, stay unhurt and end face down again.
            Run(CombatPhaseManager.Instance.SlotAttackSlot(Opponent(0), Player(0)));
            Assert.Equal(attacker.MaxHealth - croc.Attack, attacker.Health);
            Assert.True(croc.FaceDown);
            Assert.Equal(croc.MaxHealth, croc.Health);
        }

        [Fact]
        public void AFaceUpCardIsStruckAsUsual()
        {
            PlayableCard croc = Place("Sauria_Croc3", Player(0));
            PlayableCard attacker = Place("Sauria_Anky", Opponent(0));
            Run(CombatPhaseManager.Instance.SlotAttackSlot(Opponent(0), Player(0)));
            // With the croc face up no counter-strike happens and the attacker keeps full health,
            // so the behaviour above is tied to the face-down state.
            Assert.Equal(attacker.MaxHealth, attacker.Health);
        }

        [Fact]
        public void TheIndominusSoundIsInTheSfxOnceHoweverOftenTheControllerWakes()
        {
            // Awake is not public, so it is reached through reflection; calling it on the instance
            // that Start already set up checks that a repeated wake does not add the sound a
            // second time.
            typeof(AudioController).GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(AudioController.Instance, null);
            Assert.Single(AudioController.Instance.SFX, c => c.name == "sauria_indominus");
        }

        [Theory]
        [InlineData("Sauria_Anky")]
        [InlineData("Sauria_Pyro")]
        public void BoostingAPyroraptorAtTheCampfireAlsoBoostsOneDeckCardWithIgnition(string otherName)
        {
            // GetCardByName is called again for the baselines on the assertion below, so the test
            // relies on it returning unmodified values that the boost does not touch.
            CardInfo pyro = CardLoader.GetCardByName("Sauria_Pyro"), other = CardLoader.GetCardByName(otherName);
            RunState.Run.playerDeck.AddCard(pyro);
            RunState.Run.playerDeck.AddCard(other);
            // Only the Pyroraptor is boosted directly, so any change to the other card has to come
            // from the patch.
            CardStatBoostSequencer.Instance.ApplyModToCard(pyro, true);
            // Sums are compared, so the check holds whether the extra boost lands on the pyro
            // again or on the other card: with base attacks a and p, the pair must total a + p +
            // 2.
            Assert.Equal(CardLoader.GetCardByName(otherName).Attack + CardLoader.GetCardByName("Sauria_Pyro").Attack + 2, other.Attack + pyro.Attack);
            // Exactly one of the two cards may carry a mod granting Ignition, so the sigil goes to
            // one card and not to both.
            Assert.Single(new[] { pyro, other }, c => c.Mods.Exists(m => m.abilities.Contains(NevernamedsSigils.Ignition.ability)));
        }

        [Fact]
        public void IndominusOnTheBoardMakesRaptorsCheaperButNotBelowZero()
        {
            // The raptor is spawned but never placed, so only IRex cards on the board can change
            // its cost; it starts at 2 blood and 4 bones.
            PlayableCard raptor = CardSpawner.SpawnPlayableCard(CardLoader.GetCardByName("Sauria_Utah"));
            Assert.Equal((2, 4), (raptor.BloodCost(), raptor.BonesCost()));
            Place("Sauria_IRex", Player(0));
            // One IRex brings the costs to 1 and 2, so each IRex takes 1 blood and 2 bones off.
            Assert.Equal((1, 2), (raptor.BloodCost(), raptor.BonesCost()));
            Place("Sauria_IRex", Player(1));
            Place("Sauria_IRex", Player(2));
            // Three IRex would give 2 - 3 = -1 blood and 4 - 6 = -2 bones, yet the expected pair
            // is (0, 0), so both costs are floored at zero.
            Assert.Equal((0, 0), (raptor.BloodCost(), raptor.BonesCost()));
            PlayableCard notRaptor = CardSpawner.SpawnPlayableCard(CardLoader.GetCardByName("Sauria_Anky"));
            // Anky keeps its 2 blood with three IRex present, so the discount applies only to
            // raptors.
            Assert.Equal(2, notRaptor.BloodCost());
        }

        private static CardInfo Merge(string host, string sacrifice)
        {
            CardInfo hostInfo = CardLoader.GetCardByName(host), sacrificeInfo = CardLoader.GetCardByName(sacrifice);
            RunState.Run.playerDeck.AddCard(hostInfo);
            CardMergeSequencer merger = SpecialNodeHandler.Instance.cardMerger;
            // The host slot holds a SelectableCard, so one is added to a freshly spawned card's
            // GameObject and given the same hostInfo that went into the deck.
            merger.hostSlot.Card = CardSpawner.SpawnPlayableCard(hostInfo).gameObject.AddComponent<SelectableCard>();
            merger.hostSlot.Card.Info = hostInfo;
            merger.ModifyHostCard(hostInfo, sacrificeInfo);
            // The result is read from the slot, because a recipe merge can replace the slot's Info
            // with a different card.
            return merger.hostSlot.Card.Info;
        }

        [Fact]
        public void MergingTheRightPairsMakesHybridsAndTheThirdUnlocksHybrid()
        {
            Assert.Equal("Sauria_Compsteg", Merge("Sauria_Stego", "Sauria_Comp").name);
            Assert.Equal("Sauria_Ankylod", Merge("Sauria_Anky", "Sauria_Diplod").name);
            // After two hybrids the flag is still false and the third sets it, so the unlock needs
            // three hybrid merges.
            Assert.False(AchievementsSaveMain.Hybrid);
            Assert.Equal("Sauria_Spinor", Merge("Sauria_Spino", "Sauria_Deinon").name);
            // The deck holds exactly the three hybrids in merge order, so each host was replaced
            // in place rather than kept beside its hybrid.
            Assert.Equal(new[] { "Sauria_Compsteg", "Sauria_Ankylod", "Sauria_Spinor" }, RunState.Run.playerDeck.Cards.Select(c => c.name));
            Assert.True(AchievementsSaveMain.Hybrid);
        }

        [Fact]
        public void MergeFlaggedCardsWithNoRecipeSkipTheGamesMerge()
        {
            // Anky and Stego have no recipe: the host keeps its name and the deck card gains no
            // mod, so the game's own merge did not run.
            Assert.Equal("Sauria_Anky", Merge("Sauria_Anky", "Sauria_Stego").name);
            Assert.Empty(RunState.Run.playerDeck.Cards.Single().Mods);
            // Tricera with Stego, by contrast, leaves mods on the host, so this pair goes through
            // the game's ordinary merge.
            Assert.NotEmpty(Merge("Sauria_Tricera", "Sauria_Stego").Mods);
        }

        [Fact]
        public void SecretDecksStayLockedUntilTheirAchievements()
        {
            // Level 0 is used throughout; the Indominus deck stays locked until GainedIndominus is
            // in the save's unlocked list, while the JP deck is open from the start.
            Assert.False(AscensionUnlockSchedule.StarterDeckIsUnlockedForLevel("IndominusDeckSauria", 0));
            Assert.True(AscensionUnlockSchedule.StarterDeckIsUnlockedForLevel("JPDeckSauria", 0));
            SaveManager.SaveFile.unlockedAchievements.Add(AchievementsMain.GainedIndominus);
            Assert.True(AscensionUnlockSchedule.StarterDeckIsUnlockedForLevel("IndominusDeckSauria", 0));
            // Unlocking Indominus leaves the Secret deck locked, so each secret deck waits on its
            // own achievement.
            Assert.False(AscensionUnlockSchedule.StarterDeckIsUnlockedForLevel("SecretDeckSauria", 0));
            SaveManager.SaveFile.unlockedAchievements.Add(AchievementsMain.Raptor);
            Assert.True(AscensionUnlockSchedule.StarterDeckIsUnlockedForLevel("SecretDeckSauria", 0));
            // The Allosaurus and Hybrid decks follow the same pattern, each locked and then opened
            // by exactly one achievement.
            foreach (var (deck, achievement) in new[] { ("AllosaurusDeckSauria", AchievementsMain.HelpedBigAl), ("HybridDeckSauria", AchievementsMain.Hybrid) })
            {
                Assert.False(AscensionUnlockSchedule.StarterDeckIsUnlockedForLevel(deck, 0));
                SaveManager.SaveFile.unlockedAchievements.Add(achievement);
                Assert.True(AscensionUnlockSchedule.StarterDeckIsUnlockedForLevel(deck, 0));
            }
        }

        [Fact]
        public void WithoutAchievementsEveryDeckIsOpen()
        {
            // Start is called again with achievements off, replacing the constructor's setup; with
            // no unlock checks every secret deck is open at level 0.
            Start(achievements: false);
            foreach (string deck in new[] { "SecretDeckSauria", "IndominusDeckSauria", "AllosaurusDeckSauria", "HybridDeckSauria" })
                Assert.True(AscensionUnlockSchedule.StarterDeckIsUnlockedForLevel(deck, 0));
        }
    }
}
