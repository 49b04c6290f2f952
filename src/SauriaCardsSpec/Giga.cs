using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using APIPlugin;
using InscryptionAPI.Sigils;
using InscryptionAPI.Card;
using DiskCardGame;
using SauriaSigils;
using Pixelplacement;
using System.Runtime.CompilerServices;
using InscryptionAPI.Dialogue;

namespace SauriaCardsSpec
{
    /// <summary>
    /// Special behaviour for the huge card: when its owner plays a large creature, a copy of this
    /// card is placed in the first empty slot on the same side.
    /// </summary>
    public class Giga : SpecialCardBehaviour
    {
        public static SpecialTriggeredAbility ability;
        public static void Init()
        {
            // Id registered under the "Sauria" prefix; IsGiga and other cards compare against this
            // value, so Init must run before any card uses it.
            ability = SpecialTriggeredAbilityManager.Add("Sauria", "Giga", typeof(Giga)).Id;
            DialogueEventGenerator.GenerateEvent("SauriaGigaLearned", new List<CustomLine>()
            {
                "Promise of such a feast is too enticing for them to ignore."
            }, null);
        }
        public override bool RespondsToOtherCardResolve(PlayableCard otherCard)
        {
            // A card counts as large if it carries the Sauropod special ability or has 6 or more
            // health. Other copies of this card are excluded so a new copy cannot trigger a chain
            // of further copies.
            if (!Sauropod.active && otherCard != base.PlayableCard && !IsGiga(otherCard.Info) && (CardExtensions.HasSpecialAbility(otherCard, Sauropod.ability) || otherCard.Health >= 6)) return GetOrderedAvailableSlots().Count>0;
            return false;
        }
        public override IEnumerator OnOtherCardResolve(PlayableCard otherCard)
        {
            // A player-side card copies itself only while no other copy is in hand or left in the
            // deck, which keeps the player from stacking copies. An opponent-side card skips that
            // check. Sauropod.active and the empty-slot count are tested again because state may
            // change between the response check and resolution.
            if (!Sauropod.active && GetOrderedAvailableSlots().Count > 0 && (base.PlayableCard.OpponentCard || (!PlayerHand.Instance.CardsInHand.Exists((PlayableCard x) => IsGiga(x.Info)) && !CardDrawPiles.Instance.Deck.Cards.Exists((CardInfo x) => IsGiga(x)))))
            {
                // The slot list is rebuilt here and checked again, since the resolving card may
                // have filled a slot after the earlier count.
                List<CardSlot> availableSlots = this.GetOrderedAvailableSlots();
                if (availableSlots.Count > 0)
                {
                    PlayableCard.Anim.StrongNegationEffect();
                    // Slots come back in board order, so the copy always lands in the leftmost
                    // empty slot.
                    CardSlot cardSlot = availableSlots[0];
                    // GetGiga clones this card's info each time it is read, so every copy gets its
                    // own CardInfo.
                    CardInfo add = GetGiga;
                    yield return BoardManager.Instance.CreateCardInSlot(add, cardSlot, 0.15f, true);
                    yield return DialogueEventGenerator.PlayDialogueEvent("SauriaGigaLearned", 0.5f);
                }
            }
            yield break;
        }
        /// <summary>
        /// Returns the empty slots on this card's own side. GetSlots takes true for the player
        /// side, which is why OpponentCard is negated. The Contains test keeps a slot from being
        /// listed twice.
        /// </summary>
        public List<CardSlot> GetOrderedAvailableSlots()
        {
            List<CardSlot> myList = new List<CardSlot>();
            foreach (CardSlot item in BoardManager.Instance.GetSlots(!base.PlayableCard.OpponentCard))
            {
                if (!myList.Contains(item) && item.Card == null)
                {
                    myList.Add(item);
                }
            }
            return myList;
        }
        public bool IsGiga(CardInfo card)
        {
            return card.HasSpecialAbility(ability);
        }
        /// <summary>
        /// Cloning also carries over this card's special ability, so the copy can react in the same
        /// way.
        /// </summary>
        public CardInfo GetGiga => base.PlayableCard.Info.Clone() as CardInfo;
    }
    /// <summary>
    /// Special behaviour for the rare bear. When it kills a card, the player chooses one of three
    /// creature cards to add to hand; on the opponent's side it queues one creature instead.
    /// </summary>
    public class CBear : SpecialCardBehaviour
    {
        public static SpecialTriggeredAbility ability;
        public static void Init()
        {
            ability = SpecialTriggeredAbilityManager.Add("Sauria", "CBear", typeof(CBear)).Id;
            DialogueEventGenerator.GenerateEvent("SauriaCBearLearned", new List<CustomLine>()
            {
                "The beast is offering comrades to assist you in this battle."
            }, null);
        }
        public override bool RespondsToOtherCardDie(PlayableCard card, CardSlot deathSlot, bool fromCombat, PlayableCard killer)
        {
            // Only kills made by this card count, and Util.CheckReal must pass as well.
            if (killer == base.PlayableCard) return Util.CheckReal(base.PlayableCard, true, true);
            return false;
        }
        public override IEnumerator OnOtherCardDie(PlayableCard card, CardSlot deathSlot, bool fromCombat, PlayableCard killer)
        {
            UtilFunky.CreateBlue(card.transform);
            PlayableCard.Anim.StrongNegationEffect();
            if (base.PlayableCard.OpponentCard)
            {
                // Runs only if at least one opponent slot has nothing queued, so the random pick
                // below never works on an empty list.
                if (BoardManager.Instance.OpponentSlotsCopy.Exists((CardSlot x) => BoardManager.Instance.GetCardQueuedForSlot(x) == null))
                {
                    List<CardInfo> list = CardLoader.GetUnlockedCards(CardMetaCategory.ChoiceNode, CardTemple.Nature);
                    // The glitch card is taken out of the pool so it is never offered or summoned.
                    list.RemoveAll((CardInfo x) => x.name == "!STATIC!GLITCH");
                    // Draws 3 distinct cards from the Nature choice pool, with 2 in ascension runs
                    // and 1 otherwise as the rarity argument, and keeps only the first.
                    PlayableCard summon = CardSpawner.SpawnPlayableCard(CardLoader.GetDistinctCardsFromPool(SauriaSigils.Util.GetRandomSeed(-1), 3, list, SaveFile.IsAscension ? 2 : 1, false)[0]);
                    summon.SetIsOpponentCard(true);
                    // The card is marked as the opponent's and passed to ModifyQueuedCard before
                    // it is queued, then added to Opponent.Queue so the opponent's queue tracks
                    // it.
                    TurnManager.Instance.Opponent.ModifyQueuedCard(summon);
                    BoardManager.Instance.QueueCardForSlot(summon, BoardManager.Instance.OpponentSlotsCopy.FindAll((CardSlot x) => BoardManager.Instance.GetCardQueuedForSlot(x) == null).SeededRandomElement(), 0.1f, true, true);
                    TurnManager.Instance.Opponent.Queue.Add(summon);
                }
            }
            else
            {
                yield return DialogueEventGenerator.PlayDialogueEvent("SauriaCBearLearned", 0.5f);
                yield return Activate();
            }
            yield break;
        }
        public IEnumerator Activate()
        {
            AudioController.Instance.PlaySound2D("trial_cave_intro#2", MixerGroup.TableObjectsSFX, 0.65f, 0f, null, null, null, null, false);
            CardInfo selectedCard = null;
            // The callback stores the pick, because a coroutine cannot return a value directly.
            yield return Choices((CardInfo c) => selectedCard = c);
            Singleton<ViewManager>.Instance.SwitchToView(View.Board, false, false);
            yield return CardSpawner.Instance.SpawnCardToHand(selectedCard, 0.25f);
            yield break;
        }
        public IEnumerator Choices(Action<CardInfo> cardSelectedCallback)
        {
            Singleton<ViewManager>.Instance.SwitchToView(View.DeckSelection, false, true);
            SelectableCard selectedCard = null;
            List<CardInfo> list = CardLoader.GetUnlockedCards(CardMetaCategory.ChoiceNode, CardTemple.Nature);
            list.RemoveAll((CardInfo x) => x.name == "!STATIC!GLITCH");
            List<CardInfo> value = CardLoader.GetDistinctCardsFromPool(SauriaSigils.Util.GetRandomSeed(-1), 3, list, SaveFile.IsAscension ? 2 : 1, false);
            yield return BoardManager.Instance.CardSelector.SelectCardFrom(value, (Singleton<CardDrawPiles>.Instance as CardDrawPiles3D).Pile, delegate (SelectableCard x)
            {
                selectedCard = x;
            }, null, true);
            // The chosen card slides back 4 units over 0.1 s and is destroyed once that motion
            // ends. Its Info is read through the callback after this, since only the GameObject is
            // destroyed.
            Tween.Position(selectedCard.transform, selectedCard.transform.position + Vector3.back * 4f, 0.1f, 0f, Tween.EaseIn, Tween.LoopType.None, null, null, true);
            UnityEngine.Object.Destroy(selectedCard.gameObject, 0.1f);
            cardSelectedCallback(selectedCard.Info);
            yield break;
        }
    }
}
