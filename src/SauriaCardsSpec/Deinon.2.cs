/*
 * Registers a special triggered ability that works while its card is face down. When a card on the
 * other side is played or moved in, it places a copy of its own card across from that card and
 * plays a one-line dialogue. Init stores the assigned id and generates that dialogue event, so it
 * must run before any card lists this ability. Both trigger paths go through Activate to
 * SpawnCardOnSlot, which does the empty-slot and face-down checks.
 */
using DiskCardGame;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using SauriaSigils;
using InscryptionAPI.Card;
using InscryptionAPI.Dialogue;

namespace SauriaCardsSpec
{
    public class Deinon : SpecialCardBehaviour, IActivateWhenFacedown
    {
        public static void Init()
        {
            ability = SpecialTriggeredAbilityManager.Add("Sauria", "Deinon", typeof(Deinon)).Id;
            DialogueEventGenerator.GenerateEvent("SauriaDeinonLearned", new List<CustomLine> { "There are more of them now? End this before it gets any worse." }, null);
        }

        /// <summary>
        /// Only these two triggers get through while the card is face down, and they are the two
        /// this class responds to.
        /// </summary>
        public bool ShouldTriggerWhenFaceDown(Trigger trigger, object[] objects)
        {
            return trigger == Trigger.OtherCardAssignedToSlot || trigger == Trigger.OtherCardResolve;
        }

        public bool ShouldTriggerCustomWhenFaceDown(Type customTrigger)
        {
            return true;
        }

        public override bool RespondsToOtherCardAssignedToSlot(PlayableCard otherCard)
        {
            // Skips when either card is dead, when the other card is on this card's own side, or
            // when the other card sits in this card's own opposing slot.
            return !this.PlayableCard.Dead && !otherCard.Dead && otherCard.OpponentCard != this.PlayableCard.OpponentCard && otherCard.Slot != this.PlayableCard.Slot.opposingSlot;
        }

        public override IEnumerator OnOtherCardAssignedToSlot(PlayableCard otherCard)
        {
            yield return this.Activate(otherCard);
        }

        public IEnumerator Activate(PlayableCard otherCard)
        {
            // The other card is on the opposing side, so its opposing slot is on this card's side.
            // For example, an opponent card landing in lane 2 puts the copy into this side's lane
            // 2.
            yield return this.SpawnCardOnSlot(otherCard.slot.opposingSlot);
            yield break;
        }

        private IEnumerator SpawnCardOnSlot(CardSlot slot)
        {
            // If both triggers fire for the same card, the first one creates the copy. The second
            // finds the slot filled and does nothing.
            if (slot.Card == null && PlayableCard.FaceDown)
            {
                CardInfo cardToDraw = this.CardToDraw;
                yield return Singleton<BoardManager>.Instance.CreateCardInSlot(cardToDraw, slot, 0.15f, true);
                yield return SauriaSigils.DialogueEventGenerator.PlayDialogueEvent("SauriaDeinonLearned", 0.5f);
            }

            yield break;
        }

        public CardInfo CardToDraw
        {
            get
            {
                return PlayableCard.Info.Clone() as CardInfo;
            }
        }

        public override bool RespondsToOtherCardResolve(PlayableCard otherCard)
        {
            return !this.PlayableCard.Dead && !otherCard.Dead && otherCard.OpponentCard != this.PlayableCard.OpponentCard && otherCard.Slot != this.PlayableCard.Slot.opposingSlot;
        }

        public override IEnumerator OnOtherCardResolve(PlayableCard otherCard)
        {
            yield return this.Activate(otherCard);
            yield break;
        }

        public static SpecialTriggeredAbility ability;
    }
}
