/*
 * Special card behaviour that, while its card lies face down, places a copy of that card in the
 * empty slot across from any other card that is assigned to a slot or resolves. Both events go
 * through Activate into SpawnCardOnSlot, which creates the copy and plays a dialogue line. Init
 * must run first so that the ability id and the dialogue event exist.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DiskCardGame;
using SauriaSigils;
using InscryptionAPI.Card;
using InscryptionAPI.Dialogue;

namespace SauriaCardsSpec
{
    public class Deinon : SpecialCardBehaviour, IActivateWhenFacedown
    {
        public static SpecialTriggeredAbility ability;
        public static void Init()
        {
            // The registered id is kept in the static field so that card definitions can attach
            // this behaviour.
            ability = SpecialTriggeredAbilityManager.Add("Sauria", "Deinon", typeof(Deinon)).Id;
            DialogueEventGenerator.GenerateEvent("SauriaDeinonLearned", new() { "There are more of them now? End this before it gets any worse." });
        }
        /// <summary>
        /// While face down, only upkeep, damage-dealing, other-card slot-assigned and resolve
        /// triggers reach this card, plus every custom trigger.
        /// </summary>
        public bool ShouldTriggerWhenFaceDown(Trigger trigger, object[] objects)
        {
            return trigger == Trigger.UpkeepPhase || trigger == Trigger.DealDamage
                || trigger == Trigger.OtherCardAssignedToSlot || trigger == Trigger.OtherCardResolve;
        }

        public bool ShouldTriggerCustomWhenFaceDown(Type customTrigger)
        {
            return true;
        }

        public override bool RespondsToOtherCardAssignedToSlot(PlayableCard otherCard)
        {
            // Ignores events while either card is dead. It also ignores the card directly across
            // from this one, whose opposing slot is this card's own slot.
            return !base.PlayableCard.Dead && !otherCard.Dead && otherCard.Slot != base.PlayableCard.Slot.opposingSlot;
        }
        public Deinon() { }
        public CardInfo CardToDraw
        {
            get
            {
                return base.PlayableCard.Info.Clone() as CardInfo;
            }
        }
        public override bool RespondsToOtherCardResolve(PlayableCard otherCard)
        {
            return !base.PlayableCard.Dead && !otherCard.Dead && otherCard.Slot != base.PlayableCard.Slot.opposingSlot;
        }

        public override IEnumerator OnOtherCardAssignedToSlot(PlayableCard otherCard)
        {
            yield return Activate(otherCard);
            yield break;
        }

        public IEnumerator Activate(PlayableCard otherCard)
        {
            yield return this.SpawnCardOnSlot(otherCard.slot.opposingSlot);
            yield break;
        }
        public override IEnumerator OnOtherCardResolve(PlayableCard otherCard)
        {
            yield return Activate(otherCard);
            yield break;
        }

        private IEnumerator SpawnCardOnSlot(CardSlot slot)
        {
            // The face-down check lives here rather than in the responders, so a face-up card
            // still reacts to these events but spawns nothing. An occupied target slot is skipped
            // as well.
            if (slot.Card == null && base.PlayableCard.FaceDown)
            {
                var obj = this.CardToDraw;
                yield return Singleton<BoardManager>.Instance.CreateCardInSlot(obj, slot, 0.15f, true);
                yield return DialogueEventGenerator.PlayDialogueEvent("SauriaDeinonLearned", 0.5f);
            }
            yield break;
        }
    }
}
