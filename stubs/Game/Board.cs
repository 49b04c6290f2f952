// Stand-in for the Inscryption game (DiskCardGame): the battle table (slots, hand, draw piles,
// opponent queue, turns, combat), the trigger dispatch, and the scene objects the mod talks to.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using UnityEngine;
using InscryptionAPI.Card;
using InscryptionAPI.Triggers;

namespace DiskCardGame
{
    public class ManagedBehaviour : MonoBehaviour
    {
        public virtual void ManagedFixedUpdate() { }
        /// <summary>Removes this behaviour from its object.</summary>
        public void Destroy() => Destroy(this);

        /// <summary>One fixed-update tick, as the game's behaviour manager gives every live managed behaviour.</summary>
        public static void FixedUpdateAll()
        {
            Coroutine.NextFrame();
            foreach (ManagedBehaviour b in GameObject.All.ToList().Where(g => g).SelectMany(g => g.components.OfType<ManagedBehaviour>()).ToList())
                if (b) b.ManagedFixedUpdate();
        }
    }

    public class Singleton<T> : ManagedBehaviour where T : ManagedBehaviour
    {
        private static T instance;
        public static T Instance => instance ? instance : null;
        protected virtual void Awake()
        {
            if (this is T t) instance = t;
        }
    }

    public class GameFlowManager : Singleton<GameFlowManager> { }
    public class Part1GameFlowManager : GameFlowManager
    {
        public float GameTableLoopVolume => 0.5f;
    }

    public enum ViewLockState { Locked, Unlocked }
    public class ViewController
    {
        public ViewLockState LockState { get; set; } = ViewLockState.Unlocked;
    }
    public class ViewManager : Singleton<ViewManager>
    {
        public View CurrentView { get; private set; } = View.Default;
        public ViewController Controller { get; } = new ViewController();
        /// <summary>
        /// The immediate flag is ignored in this stub, so the view changes at once either way. The
        /// game moves the camera over time unless immediate is set.
        /// </summary>
        public void SwitchToView(View view, bool immediate = false, bool lockAfter = false)
        {
            CurrentView = view;
            if (lockAfter) Controller.LockState = ViewLockState.Locked;
        }
    }

    public class CameraEffects : Singleton<CameraEffects>
    {
        /// <summary>
        /// This and the table-effect methods below have empty bodies in this stub. The game shakes
        /// the camera, thumps and recolours the table, so here nothing is shown and no time passes.
        /// </summary>
        public void Shake(float intensity, float duration) { }
    }

    public class TableVisualEffectsManager : Singleton<TableVisualEffectsManager>
    {
        public void ThumpTable(float intensity) { }
        public void ChangeTableColors(Color mainColor, Color cardLightColor, Color interactablesColor, Color slotDefaultColor, Color slotInteractableColor, Color slotHighlightedColor, Color queueSlotDefaultColor, Color queueSlotInteractableColor, Color queueSlotHighlightedColor) { }
        public void ResetTableColors() { }
        public void SetDustParticlesActive(bool active) { }
    }

    /// <summary>Offers cards and takes the player's pick: the stand-in player picks the first one.</summary>
    public class SelectableCardArray
    {
        public IEnumerator SelectCardFrom(List<CardInfo> cards, CardPile pile, Action<SelectableCard> cardSelectedCallback, Func<bool> cancelCondition = null, bool forPositiveEffect = true)
        {
            if (cards.Count == 0) yield break;
            var selected = new GameObject(cards[0].name).AddComponent<SelectableCard>();
            selected.Info = cards[0];
            cardSelectedCallback(selected);
        }
    }

    public class BoardManager : Singleton<BoardManager>
    {
        public List<CardSlot> playerSlots = new List<CardSlot>();
        public List<CardSlot> opponentSlots = new List<CardSlot>();
        public SelectableCardArray CardSelector { get; } = new SelectableCardArray();

        protected override void Awake()
        {
            base.Awake();
            for (int i = 0; i < 4; i++)
            {
                CardSlot p = NewSlot("PlayerSlot" + i, true), o = NewSlot("OpponentSlot" + i, false);
                p.opposingSlot = o;
                o.opposingSlot = p;
                playerSlots.Add(p);
                opponentSlots.Add(o);
            }
        }
        private static CardSlot NewSlot(string name, bool player)
        {
            var slot = new GameObject(name).AddComponent<CardSlot>();
            slot.IsPlayerSlot = player;
            return slot;
        }

        public List<CardSlot> AllSlots => playerSlots.Concat(opponentSlots).ToList();
        public List<CardSlot> OpponentSlotsCopy => new List<CardSlot>(opponentSlots);
        public List<CardSlot> GetSlots(bool getPlayerSlots) => new List<CardSlot>(getPlayerSlots ? playerSlots : opponentSlots);
        public List<PlayableCard> CardsOnBoard => AllSlots.Where(s => s.Card != null).Select(s => s.Card).ToList();

        public PlayableCard GetCardQueuedForSlot(CardSlot slot) =>
            TurnManager.Instance.Opponent.Queue.Find(c => c && c.QueuedSlot == slot);

        public void QueueCardForSlot(PlayableCard card, CardSlot slot, float tweenLength = 0.1f, bool doTween = true, bool setStartPosition = true)
        {
            card.SetIsOpponentCard(true);
            card.QueuedSlot = slot;
        }

        public IEnumerator CreateCardInSlot(CardInfo info, CardSlot slot, float transitionLength = 0.1f, bool resolveTriggers = true)
        {
            yield return ResolveCardOnBoard(CardSpawner.SpawnPlayableCard(info), slot, transitionLength, null, resolveTriggers);
        }

        public IEnumerator ResolveCardOnBoard(PlayableCard card, CardSlot slot, float tweenLength = 0.1f, Action landOnBoardCallback = null, bool resolveTriggers = true)
        {
            yield return AssignCardToSlot(card, slot, tweenLength, null, resolveTriggers);
            landOnBoardCallback?.Invoke();
            if (!resolveTriggers) yield break;
            yield return GlobalTriggerHandler.Instance.TriggerCard(card, Trigger.ResolveOnBoard);
            yield return GlobalTriggerHandler.Instance.TriggerCardsOnBoard(Trigger.OtherCardResolve, false, card);
        }

        /// <summary>Puts the card in the slot (leaving its old one), then tells the board, with the API's slot context.</summary>
        public IEnumerator AssignCardToSlot(PlayableCard card, CardSlot slot, float transitionDuration = 0.1f, Action tweenCompleteCallback = null, bool resolveTriggers = true)
        {
            CardSlot oldSlot = card.Slot;
            if (oldSlot != null && oldSlot.Card == card) oldSlot.Card = null;
            slot.Card = card;
            card.Slot = slot;
            card.SetIsOpponentCard(!slot.IsPlayerSlot);
            tweenCompleteCallback?.Invoke();
            if (!resolveTriggers) yield break;
            yield return GlobalTriggerHandler.Instance.TriggerCardsOnBoard(Trigger.OtherCardAssignedToSlot, false, card);
            yield return CustomTriggerFinder.TriggerOnBoard<IOnCardAssignedToSlotContext>(
                r => r.RespondsToCardAssignedToSlotContext(card, oldSlot, slot), r => r.OnCardAssignedToSlotContext(card, oldSlot, slot));
        }
    }

    public class BoardManager3D : BoardManager { }

    public class PlayerHand : Singleton<PlayerHand>
    {
        public List<PlayableCard> CardsInHand { get; } = new List<PlayableCard>();
        public void AddCardToHand(PlayableCard card) => CardsInHand.Add(card);
        public void RemoveCardFromHand(PlayableCard card) => CardsInHand.Remove(card);

        /// <summary>The card joins the hand as a drawn card: its own drawn trigger, then the board's.</summary>
        internal IEnumerator AddCardToHandAndTrigger(PlayableCard card)
        {
            AddCardToHand(card);
            yield return GlobalTriggerHandler.Instance.TriggerCard(card, Trigger.Drawn);
            yield return GlobalTriggerHandler.Instance.TriggerCardsOnBoard(Trigger.OtherCardDrawn, false, card);
        }
        public IEnumerator PlayCardOnSlot(PlayableCard card, CardSlot slot)
        {
            RemoveCardFromHand(card);
            yield return BoardManager.Instance.ResolveCardOnBoard(card, slot);
        }
    }

    public class PlayerHand3D : PlayerHand
    {
        public void MoveCardAboveHand(PlayableCard card) { }
    }

    public class CurrencyBowl : Singleton<CurrencyBowl>
    {
        /// <summary>Shows teeth dropping into the bowl; the run's currency is not changed here.</summary>
        public IEnumerator ShowGain(int amount, bool enterFromAbove = false, bool noTerrainEffects = false) { yield break; }
    }

    public class GameColors : Singleton<GameColors>
    {
        public Color darkRed = new Color(0.5f, 0f, 0f), brownOrange = new Color(0.6f, 0.3f, 0.1f), glowRed = new Color(1f, 0.2f, 0.2f),
            orange = new Color(1f, 0.5f, 0f);
    }

    public class CardSpawner : Singleton<CardSpawner>
    {
        public static PlayableCard SpawnPlayableCard(CardInfo info)
        {
            var card = new GameObject(info.name).AddComponent<PlayableCard>();
            card.SetInfo(info);
            return card;
        }

        /// <summary>A new card in the player's hand, drawn as the game draws it.</summary>
        public IEnumerator SpawnCardToHand(CardInfo info, float onDrawnTriggerDelay = 0f)
        {
            PlayableCard card = SpawnPlayableCard(info);
            yield return PlayerHand.Instance.AddCardToHandAndTrigger(card);
        }
    }

    /// <summary>The 3D stack of card backs beside a deck: only a picture of the deck's cards.</summary>
    public class CardPile : MonoBehaviour
    {
        public void CreateCards(int numCards, float tilt = 0f) { }
        public void MoveCardToPile(PlayableCard card, bool flipFaceDown, float delay, float duration) { }
        public GameObject Draw() => null;
    }

    public class CardDeck
    {
        public List<CardInfo> Cards { get; } = new List<CardInfo>();
        public void AddCard(CardInfo card) => Cards.Add(card);
        public CardInfo Draw(CardInfo specificCard = null)
        {
            CardInfo card = specificCard ?? Cards.FirstOrDefault();
            if (card != null) Cards.Remove(card);
            return card;
        }
    }

    public class CardDrawPiles : Singleton<CardDrawPiles>
    {
        public CardDeck Deck { get; } = new CardDeck();
        public CardDeck SideDeck { get; } = new CardDeck();

        /// <summary>Draws the card (or the top one) from the deck into the hand, with the drawn triggers.</summary>
        public IEnumerator DrawCardFromDeck(CardInfo specificCard = null, Action<PlayableCard> cardDrawnCallback = null)
        {
            CardInfo info = Deck.Draw(specificCard);
            if (info == null) yield break;
            PlayableCard card = CardSpawner.SpawnPlayableCard(info);
            yield return PlayerHand.Instance.AddCardToHandAndTrigger(card);
            cardDrawnCallback?.Invoke(card);
        }
    }

    public class CardDrawPiles3D : CardDrawPiles
    {
        public new static CardDrawPiles3D Instance => CardDrawPiles.Instance as CardDrawPiles3D;
        public CardPile pile;
        public CardPile sidePile;
        public CardPile Pile => pile;
        protected override void Awake()
        {
            base.Awake();
            pile = new GameObject("Pile").AddComponent<CardPile>();
            sidePile = new GameObject("SidePile").AddComponent<CardPile>();
        }
    }

    public class Opponent : MonoBehaviour
    {
        public enum Type
        {
            Default, AnglerBoss, LeshyBoss, MycologistBoss, MycologistsBoss, ProspectorBoss, RoyalBoss, TotemBossStart,
            TotemOpponent, TrapperTraderBoss, WoodcarverBoss
        }
        public Type OpponentType { get; set; } = Type.Default;
        public List<PlayableCard> Queue { get; } = new List<PlayableCard>();
        public void ModifyQueuedCard(PlayableCard card) { }
    }

    public class TurnManager : Singleton<TurnManager>
    {
        public Opponent Opponent { get; set; }

        protected override void Awake()
        {
            base.Awake();
            Opponent = new GameObject("Opponent").AddComponent<Opponent>();
        }

        public IEnumerator DoUpkeepPhase(bool playerUpkeep)
        {
            yield return GlobalTriggerHandler.Instance.TriggerCardsOnBoard(Trigger.UpkeepPhase, false, playerUpkeep);
        }

        /// <summary>The bell is rung (for the player), then each card of the attacking side strikes its opposing slot.</summary>
        public IEnumerator DoCombatPhase(bool playerIsAttacker)
        {
            yield return CustomTriggerFinder.TriggerOnBoard<IOnBellRung>(r => r.RespondsToBellRung(playerIsAttacker), r => r.OnBellRung(playerIsAttacker));
            foreach (CardSlot slot in BoardManager.Instance.GetSlots(playerIsAttacker))
                if (slot.Card != null && !slot.Card.FaceDown)
                    yield return CombatPhaseManager.Instance.SlotAttackSlot(slot, slot.opposingSlot);
        }

        public IEnumerator DoTurnEnd(bool playerTurnEnd)
        {
            yield return GlobalTriggerHandler.Instance.TriggerCardsOnBoard(Trigger.TurnEnd, false, playerTurnEnd);
        }
    }

    public class CombatPhaseManager : Singleton<CombatPhaseManager>
    {
        /// <summary>Strikes the card in the opposing slot; a missing or face-down card is not struck (the damage goes to the scales).</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public IEnumerator SlotAttackSlot(CardSlot attackingSlot, CardSlot opposingSlot, float waitAfter = 0f)
        {
            PlayableCard attacker = attackingSlot.Card;
            if (attacker == null || attacker.Attack <= 0) yield break;
            attacker.Anim.PlayAttackAnimation(false, opposingSlot);
            // In this stub, a strike at an empty or face-down slot ends after the animation, and
            // no damage is dealt anywhere. The game puts that damage on the scales.
            PlayableCard target = opposingSlot.Card;
            if (target != null && !target.FaceDown)
                yield return target.TakeDamage(attacker.Attack, attacker);
        }
    }

    /// <summary>Calls the game's triggers on the cards' sigils and special abilities.</summary>
    public class GlobalTriggerHandler : Singleton<GlobalTriggerHandler>
    {
        private delegate bool Responds(TriggerReceiver r, object[] a);
        private delegate IEnumerator Acts(TriggerReceiver r, object[] a);

        /// <summary>Each trigger's question to a receiver and its call, with the trigger's arguments.</summary>
        private static readonly Dictionary<Trigger, (Responds Responds, Acts On)> Calls = new Dictionary<Trigger, (Responds, Acts)>
        {
            [Trigger.ResolveOnBoard] = ((r, a) => r.RespondsToResolveOnBoard(), (r, a) => r.OnResolveOnBoard()),
            [Trigger.OtherCardResolve] = ((r, a) => r.RespondsToOtherCardResolve((PlayableCard)a[0]), (r, a) => r.OnOtherCardResolve((PlayableCard)a[0])),
            [Trigger.OtherCardAssignedToSlot] = ((r, a) => r.RespondsToOtherCardAssignedToSlot((PlayableCard)a[0]), (r, a) => r.OnOtherCardAssignedToSlot((PlayableCard)a[0])),
            [Trigger.TurnEnd] = ((r, a) => r.RespondsToTurnEnd((bool)a[0]), (r, a) => r.OnTurnEnd((bool)a[0])),
            [Trigger.UpkeepPhase] = ((r, a) => r.RespondsToUpkeep((bool)a[0]), (r, a) => r.OnUpkeep((bool)a[0])),
            [Trigger.Die] = ((r, a) => r.RespondsToDie((bool)a[0], (PlayableCard)a[1]), (r, a) => r.OnDie((bool)a[0], (PlayableCard)a[1])),
            [Trigger.OtherCardDie] = ((r, a) => r.RespondsToOtherCardDie((PlayableCard)a[0], (CardSlot)a[1], (bool)a[2], (PlayableCard)a[3]),
                (r, a) => r.OnOtherCardDie((PlayableCard)a[0], (CardSlot)a[1], (bool)a[2], (PlayableCard)a[3])),
            [Trigger.TakeDamage] = ((r, a) => r.RespondsToTakeDamage((PlayableCard)a[0]), (r, a) => r.OnTakeDamage((PlayableCard)a[0])),
            [Trigger.OtherCardDealtDamage] = ((r, a) => r.RespondsToOtherCardDealtDamage((PlayableCard)a[0], (int)a[1], (PlayableCard)a[2]),
                (r, a) => r.OnOtherCardDealtDamage((PlayableCard)a[0], (int)a[1], (PlayableCard)a[2])),
            [Trigger.ActivatedAbility] = ((r, a) => r.RespondsToActivatedAbility((Ability)a[0]), (r, a) => r.OnActivatedAbility()),
            [Trigger.Drawn] = ((r, a) => r.RespondsToDrawn(), (r, a) => r.OnDrawn()),
            [Trigger.OtherCardDrawn] = ((r, a) => r.RespondsToOtherCardDrawn((PlayableCard)a[0]), (r, a) => r.OnOtherCardDrawn((PlayableCard)a[0])),
        };

        /// <summary>The argument that names the card an "other card" trigger tells of, which that trigger skips.</summary>
        private static readonly Dictionary<Trigger, int> OtherCardArgument = new Dictionary<Trigger, int>
        {
            [Trigger.OtherCardResolve] = 0, [Trigger.OtherCardAssignedToSlot] = 0, [Trigger.OtherCardDrawn] = 0, [Trigger.OtherCardDealtDamage] = 2
        };

        /// <summary>Every card on the board, the player's side first; "other card" triggers skip the card they tell of.</summary>
        public IEnumerator TriggerCardsOnBoard(Trigger trigger, bool triggerFacedown, params object[] otherArgs)
        {
            object subject = OtherCardArgument.TryGetValue(trigger, out int i) ? otherArgs[i] : null;
            foreach (PlayableCard card in BoardManager.Instance.CardsOnBoard)
                if (card.OnBoard && !ReferenceEquals(card, subject))
                    yield return TriggerCard(card, trigger, triggerFacedown, otherArgs);
        }

        public IEnumerator TriggerCard(PlayableCard card, Trigger trigger, params object[] args) => TriggerCard(card, trigger, false, args);

        /// <summary>A face-down card's receivers answer only where the API's face-down rule lets them.</summary>
        public IEnumerator TriggerCard(PlayableCard card, Trigger trigger, bool triggerFacedown, object[] args)
        {
            // In this stub, a trigger with no entry in Calls does nothing, so receivers never hear
            // of it. The game dispatches every trigger to the card's receivers.
            if (!Calls.TryGetValue(trigger, out var call)) yield break;
            foreach (TriggerReceiver r in card.TriggerHandler.Receivers)
            {
                if (!r) continue;
                if (card.FaceDown && !triggerFacedown && !(r is IActivateWhenFacedown f && f.ShouldTriggerWhenFaceDown(trigger, args))) continue;
                if (call.Responds(r, args)) yield return call.On(r, args);
            }
        }
    }
}
