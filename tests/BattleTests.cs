/*
 * Tests Sauria card abilities by placing named cards into numbered player or opponent slots
 * through the shared TestGame helpers. Each test then checks the board, hand, deck, opponent
 * queue, stats or played dialogue events. xUnit builds a new BattleTests for every fact, so the
 * constructor's Start call runs before each test and no test sees another's cards.
 */
using System.Linq;
using DiskCardGame;
using InscryptionAPI.Card;
using SauriaCardsSpec;
using Xunit;
using static SauriaCards.Tests.TestGame;

namespace SauriaCards.Tests
{
    /// <summary>Special abilities that act when cards are placed or move.</summary>
    public class BattleTests
    {
        public BattleTests() => Start();


        [Fact]
        public void ArchGivesAlliesWithoutThickShellTheSigil()
        {
            PlayableCard ally = Place("Sauria_Anky", Player(0));
            PlayableCard other = Place("Sauria_Tricera", Player(1));
            // Anky already carries one Thick Shell. The same count of 1 after Arch shows that Arch
            // does not stack a second copy onto it.
            Assert.Equal(1, ally.AllAbilities().Count(a => a == AllTheSigils.void_ThickShell.ability));
            Place("Sauria_Arch", Player(2));
            Assert.True(other.HasAbility(AllTheSigils.void_ThickShell.ability));
            Assert.Equal(1, ally.AllAbilities().Count(a => a == AllTheSigils.void_ThickShell.ability));
            // Arch also plays this dialogue event when it grants the sigil.
            Assert.Contains("SauriaArchLearned", TextDisplayer.Instance.PlayedEvents);
        }

        [Fact]
        public void BoneWarsGivesAlliesMadeSacrifice()
        {
            PlayableCard ally = Place("Sauria_Tricera", Player(0));
            Place("Sauria_BoneWars", Player(1));
            Assert.True(ally.HasAbility(Ability.MadeSacrifice));
        }

        [Fact]
        public void EggEvolvesIntoAListedCardInOneTurn()
        {
            PlayableCard egg = Place("Sauria_Egg", Player(0));
            // The evolution target must be one of the names in Egg.Eggs, and it must evolve after
            // a single turn.
            Assert.Contains(egg.Info.evolveParams.evolution.name, Egg.Eggs);
            Assert.Equal(1, egg.Info.evolveParams.turnsToEvolve);
        }

        [Fact]
        public void FisherPutsACeratodusInHandOrInTheOpponentsQueue()
        {
            Place("Sauria_Bary", Player(0));
            Assert.Equal("Sauria_Ceratodus", PlayerHand.Instance.CardsInHand.Single().Info.name);
            // The same card on the opponent's side queues the Ceratodus for the opponent instead
            // of putting it in the player's hand.
            Place("Sauria_Bary", Opponent(0));
            PlayableCard queued = TurnManager.Instance.Opponent.Queue.Single();
            Assert.Equal("Sauria_Ceratodus", queued.Info.name);
            Assert.True(queued.OpponentCard);
            // The queued card must also be registered with BoardManager against the one opponent
            // slot that has a queued card.
            Assert.Same(queued, BoardManager.Instance.GetCardQueuedForSlot(BoardManager.Instance.opponentSlots.Single(s => BoardManager.Instance.GetCardQueuedForSlot(s) != null)));
        }

        [Fact]
        public void FisherOnAFullQueueQueuesNothing()
        {
            // Every opponent slot gets a queued filler and a queue entry, giving four entries, one
            // per opponent slot.
            foreach (CardSlot slot in BoardManager.Instance.opponentSlots)
            {
                PlayableCard filler = CardSpawner.SpawnPlayableCard(CardLoader.GetCardByName("Sauria_Anky"));
                BoardManager.Instance.QueueCardForSlot(filler, slot);
                TurnManager.Instance.Opponent.Queue.Add(filler);
            }
            Place("Sauria_Bary", Opponent(0));
            // Still 4 entries, so Bary found no free slot and added nothing.
            Assert.Equal(4, TurnManager.Instance.Opponent.Queue.Count);
        }

        [Fact]
        public void GigaCopiesItselfWhenABigCardResolves()
        {
            Place("Sauria_Giga", Player(1));
            // An opponent's Argen resolving does not copy Giga; only the player's Argen below
            // does.
            Place("Sauria_Argen", Opponent(3));
            Assert.Null(Player(0).Card);
            Place("Sauria_Argen", Player(3));
            // The copy lands in slot 0 only, and slot 2 stays empty.
            Assert.Equal("Sauria_Giga", Player(0).Card.Info.name);
            Assert.Null(Player(2).Card);
        }

        [Fact]
        public void GigaStaysAloneWhileTheDeckHoldsAnotherGiga()
        {
            CardDrawPiles.Instance.Deck.AddCard(CardLoader.GetCardByName("Sauria_Giga"));
            Place("Sauria_Giga", Player(1));
            PlayableCard big = Place("Sauria_Toro", Player(2));
            // Confirms that Toro counts as a big card. Slot 0 therefore stays empty only because
            // the deck already holds a Giga.
            Assert.True(big.Health >= 6);
            Assert.Null(Player(0).Card);
        }

        [Fact]
        public void AFaceDownDeinonychusSendsACopyAcrossFromEachEnemyThatArrives()
        {
            PlayableCard deinon = Place("Sauria_Deinon2", Player(1));
            Place("Sauria_Anky", Opponent(3));
            // While face up, the Deinonychus does not react to an arriving enemy.
            Assert.Null(Player(3).Card);
            deinon.SetFaceDown(true);
            Place("Sauria_Anky", Opponent(2));
            // Once face down, an enemy arriving in opponent slot 2 brings a Deinon2 into player
            // slot 2, straight across.
            Assert.Equal("Sauria_Deinon2", Player(2).Card?.Info.name);
        }

        [Fact]
        public void LeaTurnsEnemyAttackIntoHealth()
        {
            PlayableCard enemy = Place("Sauria_Tricera", Opponent(0));
            PlayableCard weak = Place("Sauria_Ceratodus", Opponent(1));
            Place("Sauria_Lea", Player(2));
            // Existing enemies change when Lea is placed, and each ends with attack 1.
            Assert.Equal((1, 7), (enemy.Attack, enemy.Health));
            Assert.Equal((1, 1), (weak.Attack, weak.Health));
            // An enemy placed after Lea is changed too, ending at attack 1 and health 5.
            PlayableCard later = Place("Sauria_Anky", Opponent(3));
            Assert.Equal((1, 5), (later.Attack, later.Health));
        }

        [Fact]
        public void SauropodPlaysAGigaFromHandIntoTheFirstEmptySlot()
        {
            PlayableCard giga = InHand("Sauria_Giga");
            CardDrawPiles.Instance.Deck.AddCard(CardLoader.GetCardByName("Sauria_Giga"));
            Place("Sauria_Tricera", Player(0));
            Place("Sauria_Argen", Player(2));
            // With Tricera in slot 0 and Argen in slot 2, the Giga from hand goes to slot 1, the
            // first empty one.
            Assert.Same(giga, Player(1).Card);
            Assert.Empty(PlayerHand.Instance.CardsInHand);
            // The deck's Giga stays in the deck, and slot 3 stays empty, so only one Giga is
            // played.
            Assert.Single(CardDrawPiles.Instance.Deck.Cards);
            Assert.Null(Player(3).Card);
        }

        [Fact]
        public void SauropodDrawsAGigaFromTheDeckWhenTheHandHasNone()
        {
            CardDrawPiles.Instance.Deck.AddCard(CardLoader.GetCardByName("Sauria_Anky"));
            CardDrawPiles.Instance.Deck.AddCard(CardLoader.GetCardByName("Sauria_Giga"));
            Place("Sauria_Argen", Player(0));
            // With no Giga in hand, the Giga is taken from the deck, skipping past the Anky above
            // it, and placed in slot 1.
            Assert.Equal("Sauria_Giga", Player(1).Card.Info.name);
            Assert.Equal("Sauria_Anky", CardDrawPiles.Instance.Deck.Cards.Single().name);
        }

        [Fact]
        public void SauropodDoesNothingWithoutAGigaOrAnEmptySlot()
        {
            PlayableCard sauropod = Place("Sauria_Argen", Player(0));
            // With no Giga in hand or deck, nothing joins the Sauropod on the board.
            Assert.Single(BoardManager.Instance.CardsOnBoard);
            for (int i = 1; i < 4; i++) Place("Sauria_Anky", Player(i));
            InHand("Sauria_Giga");
            // Slots 1 to 3 are now filled, so even with a Giga in hand there is no empty slot and
            // the ability does not respond.
            Assert.False(sauropod.GetComponent<Sauropod>().RespondsToResolveOnBoard());
        }

        [Fact]
        public void ShanFillsEveryEmptyOwnSlotWithCopies()
        {
            Place("Sauria_Anky", Player(2));
            Place("Sauria_Shan", Player(0));
            // Anky holds slot 2 and Shan slot 0, so copies fill slots 1 and 3. The opponent's side
            // is left untouched.
            Assert.Equal(new[] { "Sauria_Shan", "Sauria_Shan", "Sauria_Anky", "Sauria_Shan" }, BoardManager.Instance.playerSlots.Select(s => s.Card.Info.name));
            Assert.All(BoardManager.Instance.opponentSlots, s => Assert.Null(s.Card));
        }

        [Fact]
        public void ShoniGivesEachCardThatResolvesBuffNeighbours()
        {
            Place("Sauria_Shoni", Player(0));
            PlayableCard enemy = Place("Sauria_Anky", Opponent(1));
            // The sigil is given even to a card on the opponent's side.
            Assert.True(enemy.HasAbility(Ability.BuffNeighbours));
        }

        [Fact]
        public void SpinoBecomesSpino2NextToATyrannosaur()
        {
            PlayableCard spino = Place("Sauria_Spino", Player(0));
            Assert.Equal("Sauria_Spino", spino.Info.name);
            Place("Sauria_Trex", Opponent(1));
            Assert.Equal("Sauria_Spino2", spino.Info.name);
            // The change also sets the MonsterSpino achievement flag.
            Assert.True(SauriaSigilsAch.AchievementsSaveMain.MonsterSpino);
        }

        [Fact]
        public void TitanoStrikesEveryLivingEnemyForOne()
        {
            PlayableCard a = Place("Sauria_Anky", Opponent(0));
            PlayableCard b = Place("Sauria_Ceratodus", Opponent(3));
            Place("Sauria_Titano", Player(1));
            // Anky takes 1 damage and ends at 3 health. Ceratodus is killed, and its slot is
            // emptied.
            Assert.Equal(3, a.Health);
            Assert.True(b.Dead);
            Assert.Null(Opponent(3).Card);
        }

        [Fact]
        public void TitanoSpeaksWhenItsQuakeComesBack()
        {
            PlayableCard titano = Place("Sauria_Titano", Player(1));
            var negation = new CardModificationInfo();
            // A temporary mod negating Quake stands in for losing the sigil.
            negation.negateAbilities.Add(SauriaSigils.Quake.ability);
            titano.AddTemporaryMod(negation);
            Assert.Empty(TextDisplayer.Instance.PlayedEvents);
            // Ending the turn removes the temporary mod. Quake returns, and the event plays
            // exactly once.
            Run(TurnManager.Instance.DoTurnEnd(true));
            Assert.True(titano.HasAbility(SauriaSigils.Quake.ability));
            Assert.Equal(new[] { "SauriaTitanoLearned" }, TextDisplayer.Instance.PlayedEvents);
        }

        [Fact]
        public void MaiaLeavesAnEggWithItsModsWhereItStood()
        {
            PlayableCard maia = Place("Sauria_Maiasaura", Player(0));
            Run(BoardManager.Instance.AssignCardToSlot(maia, Player(1)));
            // Moving Maia from slot 0 to slot 1 leaves an Egg behind with 1 more health than a
            // plain Egg.
            Assert.Equal("Sauria_Egg", Player(0).Card.Info.name);
            Assert.Equal(CardLoader.GetCardByName("Sauria_Egg").Health + 1, Player(0).Card.Health);
        }

        [Fact]
        public void NoaLeavesAListedCardWhereItStood()
        {
            PlayableCard noa = Place("Sauria_Noa", Player(2));
            Run(BoardManager.Instance.AssignCardToSlot(noa, Player(3)));
            // Noa moves to slot 3 and leaves a card named in Noa.dinos in slot 2.
            Assert.Contains(Player(2).Card.Info.name, Noa.dinos);
            Assert.Same(noa, Player(3).Card);
        }

        [Fact]
        public void EatBugMovesOppositeAnInsectAndStrikesIt()
        {
            PlayableCard jeho = Place("Sauria_Jeho", Player(0));
            PlayableCard insect = Place("Sauria_Arth", Opponent(2));
            // Jeho moves from slot 0 to slot 2, opposite the insect. The insect then loses health
            // equal to Jeho's attack.
            Assert.Same(jeho, Player(2).Card);
            Assert.Equal(insect.MaxHealth - jeho.Attack, insect.Health);
        }
    }
}
