/*
 * A special card behaviour that reacts when the card it is attached to kills another card. On the
 * opponent's side it queues a random Nature choice-node card into a free opponent slot. On the
 * player's side it plays a dialogue line, then Activate offers a three-card pick, and the picked
 * card is spawned into hand. Activate also counts its own calls and, on every second call, lowers
 * the bones cost of the matching cards in the run deck. Init must run before use so that the
 * ability id and the dialogue event exist.
 */
using System;
using System.Collections.Generic;
using InscryptionAPI.Card;
using InscryptionAPI.Dialogue;
using DiskCardGame;
using System.Collections;
using Pixelplacement;
using InscryptionAPI.Triggers;
using SauriaSigils;
using UnityEngine;

namespace SauriaCardsSpec
{
	public class CBear : SpecialCardBehaviour
	{
        public static SpecialTriggeredAbility ability;

        public static void Init()
        {
            // Registers the behaviour under the "Sauria" prefix and keeps its id in the static
            // field, shared by every instance.
            ability = SpecialTriggeredAbilityManager.Add("Sauria", "CBear", typeof(CBear)).Id;

            DialogueEventGenerator.GenerateEvent("SauriaCBearLearned", new List<CustomLine>
            {
                "The beast is offering comrades to assist you in this battle."
            });
        }

        /// <summary>
        /// Counts this instance's activations. It resets to 0 on reaching 2, so the first call does
        /// not discount, the second call discounts, the third does not, and so on.
        /// </summary>
        public int activated = 0;

		public override bool RespondsToOtherCardDie(PlayableCard card, CardSlot deathSlot, bool fromCombat, PlayableCard killer)
		{
			// Triggers only for kills made by this card, and only while it passes Util.CheckReal
			// and is still on the board.
			return killer == base.PlayableCard && Util.CheckReal(base.PlayableCard) && base.PlayableCard.OnBoard;
		}

		public override IEnumerator OnOtherCardDie(PlayableCard card, CardSlot deathSlot, bool fromCombat, PlayableCard killer)
		{
            UtilFunky.CreateBlue(card.transform);
            this.PlayableCard.Anim.StrongNegationEffect();
            if (base.PlayableCard.OpponentCard)
            {
                // Queues a card only when at least one opponent slot has nothing queued; otherwise
                // the kill spawns nothing.
                if (BoardManager.Instance.OpponentSlotsCopy.Exists(x => !BoardManager.Instance.GetCardQueuedForSlot(x)))
                {
                    List<CardInfo> pool = CardLoader.GetUnlockedCards(CardMetaCategory.ChoiceNode, CardTemple.Nature);
                    pool.RemoveAll(x => x.name == "!STATIC!GLITCH");
                    // Three distinct cards are drawn from the pool, but only the first one is
                    // used.
                    PlayableCard card2 = CardSpawner.SpawnPlayableCard(CardLoader.GetDistinctCardsFromPool(Util.GetRandomSeed(), 3, pool, SaveFile.IsAscension ? 2 : 1)[0]);
                    card2.SetIsOpponentCard(true);
                    Singleton<TurnManager>.Instance.Opponent.ModifyQueuedCard(card2);
                    // Uses the same empty-slot filter as the check above, so the list passed to
                    // SeededRandomElement contains at least one slot.
                    BoardManager.Instance.QueueCardForSlot(card2, Util.SeededRandomElement(BoardManager.Instance.OpponentSlotsCopy.FindAll(x => !BoardManager.Instance.GetCardQueuedForSlot(x))));
                    Singleton<TurnManager>.Instance.Opponent.Queue.Add(card2);
                }
            }
            else
            {
                yield return DialogueEventGenerator.PlayDialogueEvent("SauriaCBearLearned", 0.5f);
                yield return this.Activate();
            }
            yield break;
		}

        public IEnumerator Activate()
        {
            CardInfo selectedCard = null;

            AudioController.Instance.PlaySound2D("trial_cave_intro#2", volume: 0.65f);

            activated++;
            if (activated >= 2)
            {
                activated = 0;
                // Gathers the deck cards whose name matches this card's name.
                List<CardInfo> cards = RunState.Run.playerDeck.Cards.FindAll(x => x.name == this.PlayableCard.Info.name);
                CardModificationInfo mod = new CardModificationInfo();
                mod.SetBonesCost(-1);
                // When this exact CardInfo is in the deck, only that card gets the -1 bones
                // change. Otherwise, for a player card, every deck card with the same name gets
                // it. For example, if this card is not the deck instance and the deck holds two
                // copies by name, both copies are modified.
                if (RunState.Run.playerDeck.Cards.Contains(this.PlayableCard.Info))
                {
                    RunState.Run.playerDeck.ModifyCard(this.PlayableCard.Info, mod);
                }
                else if (!this.PlayableCard.OpponentCard && cards.Count > 0)
                {
                    foreach (var item in cards)
                    {
                        RunState.Run.playerDeck.ModifyCard(item, mod);
                    }
                }
            }

            selectedCard = null;

            // Choices returns the pick through this callback, which stores it in the captured
            // local.
            yield return Choices(delegate (CardInfo c)
            {
                selectedCard = c;
            });

            Singleton<ViewManager>.Instance.SwitchToView(View.Consumables, false, false);
            if (selectedCard != null)
            {
                // A card is spawned to hand only if one was chosen.
                yield return CardSpawner.Instance.SpawnCardToHand(selectedCard, 0.25f);
            }
            yield break;
        }

        public IEnumerator Choices(Action<CardInfo> cardSelectedCallback)
        {
            Singleton<ViewManager>.Instance.SwitchToView(View.Board, false, true);
            var selectedCard = (SelectableCard)null;
            List<CardInfo> pool = CardLoader.GetUnlockedCards(CardMetaCategory.ChoiceNode, CardTemple.Nature);
            pool.RemoveAll(x => x.name == "!STATIC!GLITCH");
            List<CardInfo> cards = CardLoader.GetDistinctCardsFromPool(Util.GetRandomSeed(), 3, pool, SaveFile.IsAscension ? 2 : 1);
            yield return Singleton<BoardManager>.Instance.CardSelector.SelectCardFrom(cards, (Singleton<CardDrawPiles>.Instance as CardDrawPiles3D).Pile, delegate(SelectableCard x)
            {
                selectedCard = x;
            });
            // Slides the chosen card 4 units back over 0.1s and destroys it after that same 0.1s,
            // before passing its info to the callback.
            Tween.Position(selectedCard.transform, selectedCard.transform.position + Vector3.back * 4f, 0.1f, 0f, Tween.EaseIn, Tween.LoopType.None, null, null, true);
            GameObject.Destroy(selectedCard.gameObject, 0.1f);
            cardSelectedCallback(selectedCard.Info);
            yield break;
        }
	}
}
