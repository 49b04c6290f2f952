/*
 * Checks the talking cards' dialogue by drawing, playing and striking them, then comparing the
 * events TextDisplayer recorded and the lines it showed with the registered dialogue. Lines looks
 * up an event's main lines by id. DrawPlayAndStrike takes a card through draw, play and a hit in
 * that order, and the spoken events are expected in the same order.
 */
using System.Linq;
using DiskCardGame;
using InscryptionAPI.Card;
using Xunit;
using static SauriaCards.Tests.TestGame;

namespace SauriaCards.Tests
{
    public class TalkingCardTests
    {
        public TalkingCardTests() => Start();

        /// <summary>
        /// Single fails if the event id is missing or registered twice.
        /// </summary>
        private static string[] Lines(string eventId) => DialogueDataUtil.Events.Single(e => e.id == eventId).mainLines.Select(l => l.text).ToArray();

        /// <summary>Draws the card from the deck, plays it, lets it be struck; returns the events it spoke.</summary>
        private static PlayableCard DrawPlayAndStrike(string card)
        {
            // The card goes onto the draw pile first so that it is drawn through the deck, and
            // afterwards the hand must hold only that card.
            CardDrawPiles.Instance.Deck.AddCard(CardLoader.GetCardByName(card));
            Run(CardDrawPiles.Instance.DrawCardFromDeck());
            PlayableCard talker = PlayerHand.Instance.CardsInHand.Single();
            Run(PlayerHand.Instance.PlayCardOnSlot(talker, Player(1)));
            // Ceratodus is placed across from the talker in lane 1 and attacks it to trigger the
            // Hurt line.
            Place("Sauria_Ceratodus", Opponent(1));
            Run(CombatPhaseManager.Instance.SlotAttackSlot(Opponent(1), Player(1)));
            return talker;
        }

        [Theory]
        [InlineData("Sauria_HBlue", "Sauria_HBlue")]
        [InlineData("Sauria_OwenA", "Sauria_Owen")]
        [InlineData("Sauria_HIrex", "Sauria_HIrex")]
        public void TalkingCardSpeaksWhenDrawnPlayedAndStruck(string card, string prefix)
        {
            DrawPlayAndStrike(card);
            Assert.Equal(new[] { prefix + "Drawn", prefix + "Played", prefix + "Hurt" }, TextDisplayer.Instance.PlayedEvents);
            Assert.Equal(Lines(prefix + "Drawn").Concat(Lines(prefix + "Played")).Concat(Lines(prefix + "Hurt")), TextDisplayer.Instance.ShownLines);
        }

        [Fact]
        public void ABossGetsItsOwnDrawnLine()
        {
            // Setting the opponent to the Angler boss before the draw makes the first event a
            // boss-specific one instead of the usual Drawn line.
            TurnManager.Instance.Opponent.OpponentType = DiskCardGame.Opponent.Type.AnglerBoss;
            DrawPlayAndStrike("Sauria_OwenA");
            Assert.Equal("Sauria_OwenAngler", TextDisplayer.Instance.PlayedEvents[0]);
        }

        [Fact]
        public void BluesTwoFormsTurnIntoEachOtherAndEachSpeaksAsItself()
        {
            PlayableCard blue = Place("Sauria_HBlue", Player(0));
            // The transform target is read from the card's extended property; after the change the
            // new form points back to the first, so the two forms alternate.
            string other = blue.Info.GetExtendedProperty("CustomTransformerTransformation");
            Run(blue.TransformIntoCard(CardLoader.GetCardByName(other)));
            Assert.Equal("Sauria_HBlue2", blue.Info.name);
            Assert.NotNull(blue.GetComponent<BradeNix.BlueTalk2>());
            Assert.Equal("Sauria_HBlue", blue.Info.GetExtendedProperty("CustomTransformerTransformation"));
            // OnSelectedForCardMerge is invoked directly on the second form's component, and its
            // line must be the last event played.
            Run(blue.GetComponent<BradeNix.BlueTalk2>().OnSelectedForCardMerge());
            Assert.Equal("Sauria_HBlueGivenSigil", TextDisplayer.Instance.PlayedEvents.Last());
        }
    }
}
