/*
 * Spawns a copy of its own card when a large ally resolves. RespondsToOtherCardResolve screens
 * each resolving card, and OnOtherCardResolve checks again before creating the copy. Both rely on
 * GetOrderedAvailableSlots for empty slots on the owner's side, and nothing happens while
 * Sauropod.active is true.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using InscryptionAPI.Card;
using DiskCardGame;
using SauriaSigils;
using Pixelplacement;
using System.Runtime.CompilerServices;
using InscryptionAPI.Dialogue;

namespace SauriaCardsSpec
{
    public class Giga : SpecialCardBehaviour
    {
        /// <summary>
        /// Id assigned by the special-ability manager in Init; IsGiga compares against it, so Init
        /// must run first.
        /// </summary>
        public static SpecialTriggeredAbility ability;
        public static void Init()
        {
            ability = SpecialTriggeredAbilityManager.Add("Sauria", "Giga", typeof(Giga)).Id;
            DialogueEventGenerator.GenerateEvent("SauriaGigaLearned", new List<CustomLine>()
            {
                "Promise of such a feast is too enticing for them to ignore."
            }, null);
        }
        public override bool RespondsToOtherCardResolve(PlayableCard otherCard)
        {
            // Only another card on the same side qualifies, and it must not be a Giga card and
            // must have the Sauropod ability or at least 6 health; a 2/6 ally qualifies, a 2/5
            // ally without Sauropod does not.
            if (!Sauropod.active && otherCard != base.PlayableCard && otherCard.OpponentCard == base.PlayableCard.OpponentCard && !IsGiga(otherCard.Info) && (CardExtensions.HasSpecialAbility(otherCard, Sauropod.ability) || otherCard.Health >= 6)) return GetOrderedAvailableSlots().Count>0;
            return false;
        }
        public override IEnumerator OnOtherCardResolve(PlayableCard otherCard)
        {
            // Rechecked because the board may change before resolving; an opponent's Giga always
            // spawns, a player's Giga only when no Giga card is in hand or deck.
            if (!Sauropod.active && GetOrderedAvailableSlots().Count > 0 && (base.PlayableCard.OpponentCard || (!PlayerHand.Instance.CardsInHand.Exists((PlayableCard x) => IsGiga(x.Info)) && !CardDrawPiles.Instance.Deck.Cards.Exists((CardInfo x) => IsGiga(x)))))
            {
                List<CardSlot> availableSlots = this.GetOrderedAvailableSlots();
                if (availableSlots.Count > 0)
                {
                    PlayableCard.Anim.StrongNegationEffect();
                    CardSlot cardSlot = availableSlots[0];
                    CardInfo add = GetGiga;
                    yield return BoardManager.Instance.CreateCardInSlot(add, cardSlot, 0.15f, true);
                    yield return DialogueEventGenerator.PlayDialogueEvent("SauriaGigaLearned", 0.5f);
                }
            }
            yield break;
        }
        public List<CardSlot> GetOrderedAvailableSlots()
        {
            List<CardSlot> myList = new List<CardSlot>();
            // GetSlots(true) returns player slots, so negating OpponentCard picks the owner's own
            // side.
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
        public CardInfo GetGiga => base.PlayableCard.Info.Clone() as CardInfo;
    }
}
