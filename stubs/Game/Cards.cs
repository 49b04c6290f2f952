// Stand-in for the Inscryption game (DiskCardGame): cards in play, their slots, their animation
// controller, and the trigger receivers (sigils and special abilities) that the game calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace DiskCardGame
{
    /// <summary>The card's animations: only pictures, so they do nothing here.</summary>
    public class CardAnimationController : MonoBehaviour
    {
        public void StrongNegationEffect() { }
        public void LightNegationEffect() { }
        public void NegationEffect(bool strong = false) { }
        public void PlayTransformAnimation() { }
        public void PlayAttackAnimation(bool attackPlayer, CardSlot targetSlot) { }
    }

    public class PlayableCardStatus
    {
        public int damageTaken;
        public List<Ability> hiddenAbilities = new List<Ability>();
    }

    public class Card : MonoBehaviour
    {
        private CardInfo info;
        public CardInfo Info { get => info; set => SetInfo(value); }
        public virtual void SetInfo(CardInfo info) => this.info = info;
        public CardAnimationController Anim { get; } = new CardAnimationController();
        public virtual void RenderCard() { }
    }

    public class SelectableCard : Card { }

    public class CardTriggerHandler
    {
        public List<Tuple<Ability, AbilityBehaviour>> triggeredAbilities = new List<Tuple<Ability, AbilityBehaviour>>();
        public List<Tuple<SpecialTriggeredAbility, SpecialCardBehaviour>> specialAbilities = new List<Tuple<SpecialTriggeredAbility, SpecialCardBehaviour>>();
        internal IEnumerable<TriggerReceiver> Receivers =>
            triggeredAbilities.Select(t => (TriggerReceiver)t.Item2).Concat(specialAbilities.Select(t => t.Item2)).ToList();
    }

    public class PlayableCard : Card
    {
        public List<CardModificationInfo> temporaryMods = new List<CardModificationInfo>();
        public List<CardModificationInfo> TemporaryMods => temporaryMods;
        public PlayableCardStatus Status { get; } = new PlayableCardStatus();
        public CardTriggerHandler TriggerHandler { get; } = new CardTriggerHandler();
        public CardSlot Slot { get; internal set; }
        public CardSlot slot => Slot;
        public bool exitingBoard;
        internal CardSlot QueuedSlot { get; set; }
        public bool OpponentCard { get; private set; }
        public bool FaceDown { get; private set; }
        public bool Dead { get; private set; }
        public bool OnBoard => Slot != null && Slot.Card == this && !Dead;

        public override void SetInfo(CardInfo info)
        {
            base.SetInfo(info);
            ResetBehaviours();
        }

        public List<CardModificationInfo> AllCardModificationInfos() => Info.Mods.Concat(temporaryMods).ToList();
        private IEnumerable<Ability> Negated => AllCardModificationInfos().SelectMany(m => m.negateAbilities);
        public List<Ability> AllAbilities()
        {
            var negated = Negated.ToList();
            return Info.Abilities.Concat(temporaryMods.SelectMany(m => m.abilities)).Where(a => !negated.Contains(a)).ToList();
        }
        public List<SpecialTriggeredAbility> AllSpecialAbilities() =>
            Info.SpecialAbilities.Concat(temporaryMods.SelectMany(m => m.specialAbilities)).ToList();
        public bool HasAbility(Ability ability) => AllAbilities().Contains(ability);
        public bool IsOfTribe(Tribe tribe) => Info.IsOfTribe(tribe);

        public int Attack => Math.Max(0, Info.Attack + temporaryMods.Sum(m => m.attackAdjustment));
        public int MaxHealth => Info.Health + temporaryMods.Sum(m => m.healthAdjustment);
        public int Health => MaxHealth - Status.damageTaken;

        public void AddTemporaryMod(CardModificationInfo mod)
        {
            temporaryMods.Add(mod);
            ResetBehaviours();
        }
        public void RemoveTemporaryMod(CardModificationInfo mod)
        {
            temporaryMods.Remove(mod);
            ResetBehaviours();
        }
        public void OnStatsChanged() => ResetBehaviours();

        /// <summary>Creates the behaviour of each sigil and special ability the card now has, keeping those it already has.</summary>
        internal void ResetBehaviours()
        {
            if (Info == null) return;
            TriggerHandler.triggeredAbilities = Attach(AllAbilities(), TriggerHandler.triggeredAbilities, AbilityBehaviour.TypeFor);
            TriggerHandler.specialAbilities = Attach(AllSpecialAbilities(), TriggerHandler.specialAbilities, SpecialCardBehaviour.TypeFor);
        }

        /// <summary>A new list, so that a caller going through the old one is not disturbed.</summary>
        private List<Tuple<TId, TBehaviour>> Attach<TId, TBehaviour>(IEnumerable<TId> ids, List<Tuple<TId, TBehaviour>> old, Func<TId, Type> typeFor) where TBehaviour : TriggerReceiver
        {
            var attached = new List<Tuple<TId, TBehaviour>>(old);
            foreach (TId id in ids.Distinct())
            {
                Type type = attached.Exists(t => t.Item1.Equals(id)) ? null : typeFor?.Invoke(id);
                if (type != null) attached.Add(Tuple.Create(id, (TBehaviour)gameObject.AddComponent(type)));
            }
            return attached;
        }

        public void SetIsOpponentCard(bool opponentCard = true) => OpponentCard = opponentCard;
        public void UpdateFaceUpOnBoardEffects() => ResetBehaviours();
        /// <summary>
        /// Appearance behaviours are never attached here, while the game adds a component for each
        /// listed appearance to change how the card looks.
        /// </summary>
        public void ApplyAppearanceBehaviours(List<CardAppearanceBehaviour.Appearance> appearances) { }
        /// <summary>The card turns over in the hand; the action runs while it is turned.</summary>
        public IEnumerator FlipInHand(Action changeAction)
        {
            // The action runs at once with no turn or wait, where the game animates the flip
            // first.
            changeAction?.Invoke();
            yield break;
        }
        /// <summary>
        /// Only the flag changes and immediate is ignored, while the game plays a flip animation
        /// unless immediate is true.
        /// </summary>
        public void SetFaceDown(bool faceDown, bool immediate = false) => FaceDown = faceDown;

        public IEnumerator TakeDamage(int damage, PlayableCard attacker)
        {
            if (damage <= 0 || Dead) yield break;
            Status.damageTaken += damage;
            yield return GlobalTriggerHandler.Instance.TriggerCardsOnBoard(Trigger.OtherCardDealtDamage, false, attacker, damage, this);
            if (Health > 0)
                yield return GlobalTriggerHandler.Instance.TriggerCard(this, Trigger.TakeDamage, attacker);
            else
                yield return Die(false, attacker);
        }

        /// <summary>
        /// playSound is ignored and no death animation plays, whereas the game plays both as the
        /// card dies.
        /// </summary>
        public IEnumerator Die(bool wasSacrifice, PlayableCard killer = null, bool playSound = true)
        {
            if (Dead) yield break;
            CardSlot deathSlot = Slot;
            yield return GlobalTriggerHandler.Instance.TriggerCard(this, Trigger.Die, wasSacrifice, killer);
            Dead = true;
            if (deathSlot != null && deathSlot.Card == this) deathSlot.Card = null;
            yield return GlobalTriggerHandler.Instance.TriggerCardsOnBoard(Trigger.OtherCardDie, false, this, deathSlot, !wasSacrifice && killer != null, killer);
            Destroy(gameObject);
        }

        public IEnumerator TransformIntoCard(CardInfo evolvedInfo, Action preTransformCallback = null, Action onTransformedCallback = null)
        {
            Anim.PlayTransformAnimation();
            preTransformCallback?.Invoke();
            foreach (var t in TriggerHandler.triggeredAbilities) Destroy(t.Item2);
            foreach (var t in TriggerHandler.specialAbilities) Destroy(t.Item2);
            TriggerHandler.triggeredAbilities.Clear();
            TriggerHandler.specialAbilities.Clear();
            SetInfo(evolvedInfo);
            onTransformedCallback?.Invoke();
            yield break;
        }
    }

    public class CardSlot : MonoBehaviour
    {
        public PlayableCard Card { get; internal set; }
        public CardSlot opposingSlot;
        public bool IsPlayerSlot { get; internal set; }
        public int Index { get; internal set; }
    }

    /// <summary>What the game calls on a card's sigils and special abilities.</summary>
    public abstract class TriggerReceiver : ManagedBehaviour
    {
        public virtual bool RespondsToResolveOnBoard() => false;
        public virtual IEnumerator OnResolveOnBoard() { yield break; }
        public virtual bool RespondsToOtherCardResolve(PlayableCard otherCard) => false;
        public virtual IEnumerator OnOtherCardResolve(PlayableCard otherCard) { yield break; }
        public virtual bool RespondsToOtherCardAssignedToSlot(PlayableCard otherCard) => false;
        public virtual IEnumerator OnOtherCardAssignedToSlot(PlayableCard otherCard) { yield break; }
        public virtual bool RespondsToTurnEnd(bool playerTurnEnd) => false;
        public virtual IEnumerator OnTurnEnd(bool playerTurnEnd) { yield break; }
        public virtual bool RespondsToUpkeep(bool playerUpkeep) => false;
        public virtual IEnumerator OnUpkeep(bool playerUpkeep) { yield break; }
        public virtual bool RespondsToDie(bool wasSacrifice, PlayableCard killer) => false;
        public virtual IEnumerator OnDie(bool wasSacrifice, PlayableCard killer) { yield break; }
        public virtual bool RespondsToOtherCardDie(PlayableCard card, CardSlot deathSlot, bool fromCombat, PlayableCard killer) => false;
        public virtual IEnumerator OnOtherCardDie(PlayableCard card, CardSlot deathSlot, bool fromCombat, PlayableCard killer) { yield break; }
        public virtual bool RespondsToTakeDamage(PlayableCard source) => false;
        public virtual IEnumerator OnTakeDamage(PlayableCard source) { yield break; }
        public virtual bool RespondsToOtherCardDealtDamage(PlayableCard attacker, int amount, PlayableCard target) => false;
        public virtual IEnumerator OnOtherCardDealtDamage(PlayableCard attacker, int amount, PlayableCard target) { yield break; }
        public virtual bool RespondsToActivatedAbility(Ability ability) => false;
        public virtual IEnumerator OnActivatedAbility() { yield break; }
        public virtual bool RespondsToDrawn() => false;
        public virtual IEnumerator OnDrawn() { yield break; }
        public virtual bool RespondsToOtherCardDrawn(PlayableCard card) => false;
        public virtual IEnumerator OnOtherCardDrawn(PlayableCard card) { yield break; }
    }

    public abstract class AbilityBehaviour : TriggerReceiver
    {
        /// <summary>Set by the ability registry: the behaviour type of an ability id.</summary>
        public static Func<Ability, Type> TypeFor;
        public abstract Ability Ability { get; }
        public PlayableCard Card => GetComponent<PlayableCard>();
        public IEnumerator PreSuccessfulTriggerSequence() { Card?.Anim.StrongNegationEffect(); yield break; }
        /// <summary>
        /// Does nothing in this stub, while the game here teaches the sigil to the player when it
        /// is not yet learned.
        /// </summary>
        public IEnumerator LearnAbility(float startDelay = 0f) { yield break; }
    }

    /// <summary>
    /// TypeFor is only filled from the API's list of new special abilities, so the game's own
    /// special abilities get no behaviour in this stub, unlike the game, which finds their classes
    /// by name.
    /// </summary>
    public abstract class SpecialCardBehaviour : TriggerReceiver
    {
        /// <summary>Set by the special ability registry: the behaviour type of a special ability id.</summary>
        public static Func<SpecialTriggeredAbility, Type> TypeFor;
        public PlayableCard PlayableCard => GetComponent<PlayableCard>();
        public Card Card => GetComponent<Card>();
        public virtual void OnShownForCardChoiceNode() { }
    }

    /// <summary>A sigil the player activates by clicking it.</summary>
    public abstract class ActivatedAbilityBehaviour : AbilityBehaviour
    {
        public override bool RespondsToActivatedAbility(Ability ability) => ability == Ability;
    }

    /// <summary>The game's random sigil: when drawn it becomes another sigil.</summary>
    public class RandomAbility : AbilityBehaviour
    {
        public override Ability Ability => Ability.RandomAbility;
        public override bool RespondsToDrawn() => true;
        public override IEnumerator OnDrawn()
        {
            List<Ability> pool = AbilitiesUtil.AllData.Select(a => a.ability).Where(a => a != Ability.RandomAbility && !Card.HasAbility(a)).ToList();
            var mod = new CardModificationInfo();
            if (pool.Count > 0) mod.abilities.Add(pool[UnityEngine.Random.Range(0, pool.Count)]);
            mod.negateAbilities.Add(Ability.RandomAbility);
            Card.AddTemporaryMod(mod);
            yield break;
        }
    }

    /// <summary>A sigil that creates a card in its owner's hand.</summary>
    public abstract class DrawCreatedCard : AbilityBehaviour
    {
        public abstract CardInfo CardToDraw { get; }
        public IEnumerator CreateDrawnCard()
        {
            if (ViewManager.Instance != null) ViewManager.Instance.SwitchToView(View.Default);
            yield return CardSpawner.Instance.SpawnCardToHand(CardToDraw);
        }
    }
}
