/*
 * Checks special abilities and sigils that react to turn ends, attacks, kills, draws and deaths,
 * along with the achievement watchers that run on every fixed update. Each test builds a board
 * with Place and InHand on a fresh game, drives combat and turn ends through the Attack and
 * TurnEnd helpers, and then checks health, costs, hand, opponent queue, deck mods and achievement
 * flags. Tests that involve the run deck add a CardInfo to it before placing or drawing, because
 * several abilities are expected to write their lasting changes to the deck card.
 */
using System.Linq;
using DiskCardGame;
using InscryptionAPI.Card;
using SauriaCardsSpec;
using SauriaSigilsAch;
using Xunit;
using static SauriaCards.Tests.TestGame;

namespace SauriaCards.Tests
{
    /// <summary>Special abilities and sigils that act on turns, damage and deaths; the achievement watchers.</summary>
    public class TurnTests
    {
        /// <summary>
        /// A fresh game per test, so hand, queue, currency and achievement flags always start
        /// empty.
        /// </summary>
        public TurnTests() => Start();

        /// <summary>
        /// Both helpers hand the game's coroutine to Run, and the assertions after them expect its
        /// effects to be complete.
        /// </summary>
        private static void Attack(CardSlot from, CardSlot to) => Run(CombatPhaseManager.Instance.SlotAttackSlot(from, to));
        /// <summary>
        /// true ends the player's turn and false the opponent's; the tests pair each call with the
        /// side whose card should act.
        /// </summary>
        private static void TurnEnd(bool player) => Run(TurnManager.Instance.DoTurnEnd(player));

        /// <summary>The sigil was made with stackable false and its icon name reached MakeSigil's tex.</summary>
        private static void AssertUnstackableWithIcon(Ability ability)
        {
            // Reads the registered info back, so the check covers what the sigil was actually
            // registered with.
            AbilityInfo sigil = AbilitiesUtil.GetInfo(ability);
            Assert.False(sigil.canStack);
            Assert.NotNull(sigil.pixelIcon);
        }

        [Fact]
        public void BasiloFlipsFaceDownEnemiesAndStrikesThem()
        {
            // Basilo is in lane 0 and the hidden enemy in lane 2, so the effect is not limited to
            // the opposing lane.
            Place("Sauria_Basilo", Player(0));
            PlayableCard hidden = Place("Sauria_Anky", Opponent(2));
            hidden.SetFaceDown(true);
            // The opponent's turn end leaves the card hidden; only the player's turn end flips it,
            // and 3 health afterwards means the Anky took 1 from its 4.
            TurnEnd(false);
            Assert.True(hidden.FaceDown);
            TurnEnd(true);
            Assert.False(hidden.FaceDown);
            Assert.Equal(3, hidden.Health);
        }

        [Fact]
        public void BigAlRecoversOnlyOnceGrownAboveFiveHealth()
        {
            CardInfo deckCard = CardLoader.GetCardByName("Sauria_BigAl");
            RunState.Run.playerDeck.AddCard(deckCard);
            // The same CardInfo goes into the run deck and the draw pile, and the test relies on
            // the drawn card sharing it with the deck entry.
            CardDrawPiles.Instance.Deck.AddCard(deckCard);
            Run(CardDrawPiles.Instance.DrawCardFromDeck());
            PlayableCard bigAl = PlayerHand.Instance.CardsInHand.Single();
            // Drawing alone adds no mod to the deck card.
            Assert.Empty(deckCard.Mods);
            // +4 health takes Big Al from 2 to 6, above five; the extra point in 2 + 4 + 1 comes
            // from the recovery itself.
            RunState.Run.playerDeck.ModifyCard(deckCard, new CardModificationInfo(0, 4));
            Run(PlayerHand.Instance.PlayCardOnSlot(bigAl, Player(0)));
            // The opponent's turn end does nothing here; the recovery comes on the player's turn
            // end.
            TurnEnd(false);
            Assert.False(AchievementsSaveMain.HelpedBigAl);
            TurnEnd(true);
            // Two player turn ends in a row still leave one singleton mod and one learned event,
            // so the recovery happens once.
            TurnEnd(true);
            CardModificationInfo mod = deckCard.Mods.Single(m => m.singletonId == "Sauria_BigAl");
            Assert.Equal(2 + 4 + 1, bigAl.MaxHealth);
            // The recovery lowers bones by 5 and swaps Injured, Paralysis and Hydra for
            // ViciousGrowth and BloodGusher.
            Assert.Equal(-5, mod.bonesCostAdjustment);
            Assert.False(bigAl.HasAbility(AllTheSigils.void_Injured.ability) || bigAl.HasAbility(AllTheSigils.void_Paralysis.ability) || bigAl.HasAbility(AllTheSigils.Hydra.ability));
            Assert.True(bigAl.HasAbility(SauriaSigils.ViciousGrowth.ability) && bigAl.HasAbility(NevernamedsSigils.BloodGusher.ability));
            Assert.True(AchievementsSaveMain.HelpedBigAl);
            Assert.Single(TextDisplayer.Instance.PlayedEvents, "SauriaBigAlLearned");
        }

        [Fact]
        public void BigAlRecoversOnceOnTheOpponentsSideAndAsACopyOutsideTheDeck()
        {
            PlayableCard enemy = Place("Sauria_BigAl", Opponent(0));
            // A temporary +4 health lifts the opponent's Big Al above five; there is no deck card
            // on that side to change.
            enemy.AddTemporaryMod(new CardModificationInfo(0, 4));
            TurnEnd(false);
            TurnEnd(false);
            // After two opponent turn ends only one temporary mod carries the Sauria_BigAl id, so
            // the change is not repeated.
            Assert.Single(enemy.TemporaryMods, m => m.singletonId == "Sauria_BigAl");
            CardInfo deckCard = CardLoader.GetCardByName("Sauria_BigAl");
            // The placed copy comes from a separate GetCardByName call, yet the deck card still
            // gains exactly one mod, so the change reaches the deck even when the board card is
            // not that deck entry.
            RunState.Run.playerDeck.AddCard(deckCard);
            PlayableCard copy = Place("Sauria_BigAl", Player(0));
            copy.AddTemporaryMod(new CardModificationInfo(0, 4));
            TurnEnd(true);
            TurnEnd(true);
            Assert.Single(deckCard.Mods, m => m.singletonId == "Sauria_BigAl");
            Assert.Equal(2 + 4 + 1, copy.MaxHealth);
        }

        [Fact]
        public void CaveBearOffersACardForEachKillAndCheapensItselfEverySecondKill()
        {
            CardInfo deckCopy = CardLoader.GetCardByName("Sauria_CBear");
            RunState.Run.playerDeck.AddCard(deckCopy);
            Place("Sauria_CBear", Player(0));
            // Each pass places a fresh Ceratodus in front and kills it, and the hand grows by one
            // card per kill.
            for (int kill = 1; kill <= 2; kill++)
            {
                Place("Sauria_Ceratodus", Opponent(0));
                Attack(Player(0), Opponent(0));
                Assert.Equal(kill, PlayerHand.Instance.CardsInHand.Count);
            }
            // After two kills the deck copy's bones adjustments total -1, one cheapening per
            // second kill.
            Assert.Equal(-1, deckCopy.Mods.Sum(m => m.bonesCostAdjustment));
            Assert.All(PlayerHand.Instance.CardsInHand, c => Assert.Contains(CardMetaCategory.ChoiceNode, c.Info.metaCategories));
        }

        [Fact]
        public void CaveBearOnTheOpponentsSideQueuesOneCard()
        {
            Place("Sauria_CBear", Opponent(1));
            Place("Sauria_Ceratodus", Player(1));
            Attack(Opponent(1), Player(1));
            // On the opponent's side the kill puts one card in the opponent's queue and nothing in
            // the player's hand.
            Assert.Single(TurnManager.Instance.Opponent.Queue);
            Assert.Empty(PlayerHand.Instance.CardsInHand);
        }

        [Fact]
        public void ChickenHuntsChickensGrowsOnTheKillAndMakesChickens()
        {
            PlayableCard rex = Place("Sauria_TrexF", Player(0));
            (int attack, int health) = (rex.Attack, rex.Health);
            PlayableCard chicken = Place("AP_Chicken", Player(1));
            // The player's turn end makes the Rex take the chicken in lane 1, and the kill adds 1
            // attack and 1 health.
            TurnEnd(true);
            Assert.True(chicken.Dead);
            Assert.Equal((attack + 1, health + 1), (rex.Attack, rex.Health));
            PlayableCard weak = Place("Sauria_Anky", Opponent(3));
            // A full combat phase then turns the weak enemy Anky into a chicken, which the test
            // checks by its info name.
            Run(TurnManager.Instance.DoCombatPhase(true));
            Assert.Equal("AP_Chicken", weak.Info.name);
        }

        [Fact]
        public void CompAlliesStrikeTheSameTarget()
        {
            PlayableCard first = Place("Sauria_Comp", Player(0));
            PlayableCard second = Place("Sauria_Comp", Player(2));
            PlayableCard target = Place("Sauria_Anky", Opponent(0));
            // Only the first Comp attacks, yet the target loses both Comps' attack, so an allied
            // Comp elsewhere on the player's side joins the strike.
            Attack(Player(0), Opponent(0));
            Assert.Equal(target.MaxHealth - first.Attack - second.Attack, target.Health);
        }

        [Fact]
        public void ALoneCompStrikesAlone()
        {
            PlayableCard comp = Place("Sauria_Comp", Player(0));
            PlayableCard target = Place("Sauria_Anky", Opponent(0));
            // An enemy Comp does not join, so only Comps on the attacker's own side count as
            // allies.
            Place("Sauria_Comp", Opponent(1));
            Attack(Player(0), Opponent(0));
            Assert.Equal(target.MaxHealth - comp.Attack, target.Health);
        }

        [Fact]
        public void HomotheriumFeedsItselfAndFelineAlliesOnAKill()
        {
            PlayableCard homot = Place("Sauria_Homot", Player(0));
            PlayableCard lion = Place("Sauria_ALion", Player(1));
            PlayableCard other = Place("Sauria_Anky", Player(2));
            (int h, int l, int o) = (homot.Health, lion.Health, other.Health);
            Place("Sauria_Ceratodus", Opponent(0));
            // The kill gives Homotherium +2, the feline lion +1 and Anky nothing.
            Attack(Player(0), Opponent(0));
            // Homotherium is feline too, so it feeds itself once more as an ally.
            Assert.Equal((h + 2, l + 1, o), (homot.Health, lion.Health, other.Health));
        }

        [Fact]
        public void HypsilophodonMakesAHandCardCheaperTakingBloodBeforeBones()
        {
            PlayableCard both = InHand("Sauria_Anky");
            // Anky costs 2 blood; the added mod makes it 2 blood and 2 bones.
            both.Info.Mods.Add(new CardModificationInfo { bonesCostAdjustment = 2 });
            Place("Sauria_Hypsilo", Player(0));
            Place("Sauria_Ceratodus", Opponent(0));
            Attack(Player(0), Opponent(0));
            // One kill leaves 1 blood and 2 bones, so blood is reduced before bones while any
            // blood remains.
            Assert.Equal((1, 2), (both.Info.BloodCost, both.Info.BonesCost));
        }

        [Fact]
        public void HypsilophodonUnlocksCostAfterSixFreeCards()
        {
            // Six Stygimoloch cards in hand; the flag stays false before each kill and is set only
            // after all six cards have reached 0 blood.
            for (int i = 0; i < 6; i++) InHand("Sauria_Styg");
            Place("Sauria_Hypsilo", Player(0));
            for (int kill = 0; kill < 6; kill++)
            {
                Assert.False(AchievementsSaveMain.Cost);
                Place("Sauria_Ceratodus", Opponent(0));
                Attack(Player(0), Opponent(0));
            }
            Assert.All(PlayerHand.Instance.CardsInHand, c => Assert.Equal(0, c.Info.BloodCost));
            Assert.True(AchievementsSaveMain.Cost);
        }

        [Fact]
        public void MegalodonRegainsAttackAtTheOpponentsTurnEnd()
        {
            PlayableCard meg = Place("Sauria_Meg", Player(0));
            int attack = meg.Attack;
            // A -1 attack temporary mod survives the player's turn end and is undone at the
            // opponent's turn end.
            meg.AddTemporaryMod(new CardModificationInfo(-1, 0));
            TurnEnd(true);
            Assert.Equal(attack - 1, meg.Attack);
            TurnEnd(false);
            Assert.Equal(attack, meg.Attack);
        }

        [Fact]
        public void NigersaurusGrazingOnAnEmptyLaneEarnsATooth()
        {
            PlayableCard nige = Place("Sauria_Nige", Player(0));
            nige.AddTemporaryMod(new CardModificationInfo(AllTheSigils.void_Grazing.ability));
            TurnEnd(true);
            // An empty opposing lane at the player's turn end earns one tooth; with Anky in front,
            // the next turn end adds nothing.
            Assert.Equal(1, RunState.Run.currency);
            Place("Sauria_Anky", Opponent(0));
            TurnEnd(true);
            Assert.Equal(1, RunState.Run.currency);
        }

        [Fact]
        public void PhiloGivesEachDrawnCardARandomSigilAndTheTenthUnlocksPhilo()
        {
            Place("Sauria_Philo", Player(0));
            // Ten draws in all; the flag is checked false before each draw and must be true after
            // the tenth.
            for (int draw = 1; draw <= 10; draw++)
            {
                Assert.False(AchievementsSaveMain.Philo);
                CardDrawPiles.Instance.Deck.AddCard(CardLoader.GetCardByName("Sauria_Anky"));
                Run(CardDrawPiles.Instance.DrawCardFromDeck());
                PlayableCard drawn = PlayerHand.Instance.CardsInHand.Last();
                // The random sigil is resolved to a concrete ability, so RandomAbility itself is
                // absent and the card has exactly one ability more than its info lists.
                Assert.False(drawn.HasAbility(Ability.RandomAbility));
                Assert.Equal(drawn.Info.Abilities.Count + 1, drawn.AllAbilities().Count);
            }
            Assert.True(AchievementsSaveMain.Philo);
        }

        [Fact]
        public void PhiloInTheHandChangesNoDrawnCard()
        {
            InHand("Sauria_Philo");
            CardDrawPiles.Instance.Deck.AddCard(CardLoader.GetCardByName("Sauria_Anky"));
            Run(CardDrawPiles.Instance.DrawCardFromDeck());
            // Philo held in the hand, not on the board, leaves the drawn card without temporary
            // mods.
            Assert.Empty(PlayerHand.Instance.CardsInHand.Last().temporaryMods);
        }

        [Fact]
        public void PyroraptorRisesAgainWhereABurningCardDied()
        {
            Place("Sauria_Pyro", Player(0));
            PlayableCard burning = Place("Sauria_Anky", Opponent(2));
            burning.AddTemporaryMod(new CardModificationInfo(AllTheSigils.void_Burning.ability));
            // The burning Anky dies in the opponent's lane 2, and the Pyroraptor must appear in
            // the player's lane 2.
            Run(burning.Die(false));
            Assert.Equal("Sauria_Pyro", Player(2).Card.Info.name);
        }

        [Fact]
        public void RhedosaurusCursesOnlyTheFirstAttacker()
        {
            Place("Sauria_Rhed", Player(0));
            PlayableCard first = Place("Sauria_Ceratodus", Opponent(0));
            Attack(Opponent(0), Player(0));
            // The first attacker is given all three sigils.
            Assert.True(first.HasAbility(Ability.DebuffEnemy) && first.HasAbility(NevernamedsSigils.Sentriple.ability) && first.HasAbility(AllTheSigils.void_Toxin_Sickness.ability));
            Run(first.Die(false));
            PlayableCard second = Place("Sauria_Ceratodus", Opponent(0));
            Attack(Opponent(0), Player(0));
            // After the first attacker dies, a second one gains nothing, so the curse is spent
            // once.
            Assert.False(second.HasAbility(Ability.DebuffEnemy));
        }

        [Fact]
        public void SinosauropteryxCanStealAgainAfterItsTurn()
        {
            PlayableCard sino = Place("Sauria_Sino", Player(0));
            sino.Status.hiddenAbilities.Add(AllTheSigils.void_Thief.ability);
            // Marks the thief as having stolen and hides its sigil; the player's turn end must
            // clear both.
            sino.GetComponent<AllTheSigils.void_Thief>().hasStolen = true;
            TurnEnd(true);
            Assert.Empty(sino.Status.hiddenAbilities);
            Assert.False(sino.GetComponent<AllTheSigils.void_Thief>().hasStolen);
        }

        [Fact]
        public void TyrannosaurusRegainsTyrannyAtItsTurnEnd()
        {
            PlayableCard rex = Place("Sauria_Trex", Player(0));
            // A negating mod hides Tyranny, and the player's turn end brings it back.
            rex.AddTemporaryMod(new CardModificationInfo().AddNegateAbilities(SauriaSigils.Tyranny.ability));
            Assert.False(rex.HasAbility(SauriaSigils.Tyranny.ability));
            TurnEnd(true);
            Assert.True(rex.HasAbility(SauriaSigils.Tyranny.ability));
        }

        [Fact]
        public void FisherStrikeCatchesAFishOnAKill()
        {
            Place("Sauria_Irrit", Player(0));
            Place("Sauria_Ceratodus", Opponent(0));
            Attack(Player(0), Opponent(0));
            // On the player's side the fish goes to the hand; on the opponent's side it goes to
            // the opponent's queue.
            Assert.Equal("Sauria_Ceratodus", PlayerHand.Instance.CardsInHand.Single().Info.name);
            Place("Sauria_Irrit", Opponent(1));
            Place("Sauria_Ceratodus", Player(1));
            Attack(Opponent(1), Player(1));
            Assert.Equal("Sauria_Ceratodus", TurnManager.Instance.Opponent.Queue.Single().Info.name);
        }

        [Fact]
        public void MarineShuffleShufflesAFreeFishIntoTheSideDeck()
        {
            Place("Sauria_Sucho", Player(0));
            Place("Sauria_Ceratodus", Opponent(0));
            Attack(Player(0), Opponent(0));
            CardInfo fish = CardDrawPiles3D.Instance.SideDeck.Cards.Single();
            // The shuffled fish costs nothing, unlike a Ceratodus from CardLoader at 3 bones.
            Assert.Equal(("Sauria_Ceratodus", 0, 0), (fish.name, fish.BloodCost, fish.BonesCost));
            AssertUnstackableWithIcon(MarineShuffle.ability);
        }

        [Fact]
        public void PartingFishLeavesAFishWhenItDies()
        {
            PlayableCard ceara = Place("Sauria_Ceara", Player(0));
            Run(ceara.Die(false));
            Assert.Equal("Sauria_Ceratodus", PlayerHand.Instance.CardsInHand.Single().Info.name);
            // Die(true) on an opponent's card queues one fish for the opponent.
            Run(Place("Sauria_Ceara", Opponent(0)).Die(true));
            Assert.Single(TurnManager.Instance.Opponent.Queue);
            AssertUnstackableWithIcon(PartingFish.ability);
        }

        [Fact]
        public void NourishmentGrowsAPlainCardForTheBattle()
        {
            PlayableCard anky = Place("Sauria_Anky", Player(0));
            anky.AddTemporaryMod(new CardModificationInfo(Nourishment.ability));
            PlayableCard fodder = Place("Sauria_Ceratodus", Player(1));
            Run(GlobalTriggerHandler.Instance.TriggerCard(anky, Trigger.ActivatedAbility, Nourishment.ability));
            Assert.True(fodder.Dead);
            // Anky's 4 health becomes 5 after eating the card in lane 1 and the sigil is used up,
            // while CardLoader still gives 4, so the growth stays on the board card only.
            Assert.Equal(5, anky.Health);
            Assert.False(anky.HasAbility(Nourishment.ability));
            Assert.Equal(4, CardLoader.GetCardByName("Sauria_Anky").Health);
        }

        [Fact]
        public void NourishmentKeepsTheEggsGrowthInTheDeck()
        {
            CardInfo deckEgg = CardLoader.GetCardByName("Sauria_EggI");
            RunState.Run.playerDeck.AddCard(deckEgg);
            PlayableCard egg = Place("Sauria_EggI", Player(0));
            Place("Sauria_Ceratodus", Player(1));
            Run(GlobalTriggerHandler.Instance.TriggerCard(egg, Trigger.ActivatedAbility, Nourishment.ability));
            // For the egg the growth reaches the deck card too: both end one above baseHealth.
            Assert.Equal(deckEgg.baseHealth + 1, deckEgg.Health);
            Assert.Equal(deckEgg.baseHealth + 1, egg.Health);
        }

        [Theory]
        [InlineData(27, "Sauria_EggI")]
        [InlineData(28, "Sauria_IRex")]
        public void NourishmentTurnsTheEggIntoIndominusAtItsThreshold(int stored, string becomes)
        {
            CardInfo deckEgg = CardLoader.GetCardByName("Sauria_EggI");
            // The Sauria_Heal mod holds earlier growth; 27 + 1 = 28 stays an egg, while 28 + 1 =
            // 29 turns it into IRex.
            deckEgg.Mods.Add(new CardModificationInfo { singletonId = "Sauria_Heal", healthAdjustment = stored });
            RunState.Run.playerDeck.AddCard(deckEgg);
            PlayableCard egg = CardSpawner.SpawnPlayableCard(deckEgg);
            // Spawned from the deck card itself and resolved on the board, so the egg and the deck
            // entry share the stored mod.
            Run(BoardManager.Instance.ResolveCardOnBoard(egg, Player(0)));
            Place("Sauria_Ceratodus", Player(1));
            Run(GlobalTriggerHandler.Instance.TriggerCard(egg, Trigger.ActivatedAbility, Nourishment.ability));
            // Deck and board card both take the new name, and GainedIndominus is set only when the
            // egg becomes IRex.
            Assert.Equal(becomes, RunState.Run.playerDeck.Cards.Single().name);
            Assert.Equal(becomes, egg.Info.name);
            Assert.Equal(becomes == "Sauria_IRex", AchievementsSaveMain.GainedIndominus);
        }

        [Theory]
        [InlineData("Sauria_DiloA", "Dilo")]
        [InlineData("Sauria_TrexF", "FRex")]
        [InlineData("Sauria_Goj3", "Godzilla")]
        [InlineData("Sauria_Hom2", "Homo")]
        [InlineData("Sauria_Stok2", "Stoke")]
        public void AchievementWatchersUnlockOnceThenStop(string card, string achievement)
        {
            // Reads the flag property by name through reflection, so one theory covers all five
            // achievements.
            var flag = typeof(AchievementsSaveMain).GetProperty(achievement);
            PlayableCard watcher = Place(card, Player(0));
            Assert.False((bool)flag.GetValue(null));
            // The first FixedUpdateAll pass sets the flag and adds exactly one achievement to the
            // save.
            ManagedBehaviour.FixedUpdateAll();
            Assert.True((bool)flag.GetValue(null));
            Assert.Single(SaveManager.SaveFile.unlockedAchievements);
            // A second pass adds nothing more; Dilo plays no event, while the others play exactly
            // one.
            ManagedBehaviour.FixedUpdateAll();
            Assert.Equal(achievement == "Dilo" ? 0 : 1, TextDisplayer.Instance.PlayedEvents.Count);
            // Unity objects test false once destroyed, so the check skips removed components; the
            // watcher must be gone afterwards, and Godzilla's watcher type is named Goj.
            Assert.DoesNotContain(watcher.TriggerHandler.specialAbilities, s => s.Item2 && s.Item2.GetType().Name == (achievement == "Godzilla" ? "Goj" : achievement));
        }

        [Fact]
        public void AnOpponentsWatcherUnlocksNothing()
        {
            // A watcher on the opponent's side unlocks nothing.
            Place("Sauria_DiloA", Opponent(0));
            ManagedBehaviour.FixedUpdateAll();
            Assert.Empty(SaveManager.SaveFile.unlockedAchievements);
        }

        [Fact]
        public void MysteriousEggRegistersItsLine()
        {
            // The egg's line must be registered with exactly this text, and EggI must be a special
            // ability of the egg card.
            Assert.Contains(DialogueDataUtil.Events, e => e.id == "SauriaEggILearned" && e.mainLines[0].text == "It still has room for growth.");
            Assert.Contains(EggI.ability, CardLoader.GetCardByName("Sauria_EggI").SpecialAbilities);
        }
    }
}
