/*
 * A special card behaviour that makes this card go after insect cards on the other side. Placing
 * an insect and resolving an insect both use RespondsToTrigger to decide whether to react, and
 * both run FireAtOpposingSlot. That routine moves this card into the slot facing the insect and
 * attacks it. Flying is switched off only for that attack, and a learned-dialogue line plays
 * afterwards.
 */
using DiskCardGame;
using InscryptionAPI.Card;
using InscryptionAPI.Dialogue;
using SauriaSigils;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace SauriaCardsSpec
{
    public class EatBug : SpecialCardBehaviour
    {
        public static SpecialTriggeredAbility ability;
        public static void Init()
        {
            // Stores the id returned for this behaviour and creates the dialogue event that
            // FireAtOpposingSlot plays.
            ability = SpecialTriggeredAbilityManager.Add("Sauria", "EatBug", typeof(EatBug)).Id;
            DialogueEventGenerator.GenerateEvent("SauriaEatBugLearned", new List<CustomLine>() { "What a voracious little beast." });
        }
        public override bool RespondsToOtherCardAssignedToSlot(PlayableCard otherCard) => RespondsToTrigger(otherCard);
        public override IEnumerator OnOtherCardAssignedToSlot(PlayableCard otherCard)
        {
            yield return this.FireAtOpposingSlot(otherCard);
            yield break;
        }
        public override bool RespondsToOtherCardResolve(PlayableCard otherCard) => RespondsToTrigger(otherCard);
        public override IEnumerator OnOtherCardResolve(PlayableCard otherCard)
        {
            yield return this.FireAtOpposingSlot(otherCard);
            yield break;
        }
        public bool RespondsToTrigger(PlayableCard otherCard)
        {
            // Reacts only if this card is on the board and alive, and the other card is a living
            // insect on the opposite side.
            if (this.PlayableCard.OnBoard && !this.PlayableCard.Dead && otherCard.OpponentCard != this.PlayableCard.OpponentCard && otherCard.IsOfTribe(Tribe.Insect) && !otherCard.Dead)
            {
                // If the slot facing the insect is already taken, react only when this card is the
                // one in it. An empty slot is accepted because this card can move into it.
                if (otherCard.Slot.opposingSlot.Card != null)
                    return otherCard.Slot.opposingSlot.Card == this.PlayableCard;
                return true;
            }
            return false;
        }
        public IEnumerator FireAtOpposingSlot(PlayableCard otherCard)
        {
            if (otherCard != null && !otherCard.Dead && otherCard.IsOfTribe(Tribe.Insect))
            {
                Singleton<ViewManager>.Instance.SwitchToView(View.Board, false, true);
                // Moves this card into the slot that faces the insect.
                yield return this.PlayableCard.MoveCard(otherCard.Slot.opposingSlot);
                yield return new WaitForSeconds(0.25f);
                // The move may not have placed this card there, or the card may have died. In
                // either case the attack is skipped.
                if (!this.PlayableCard.Dead && this.PlayableCard.slot == otherCard.Slot.opposingSlot)
                {
                    this.PlayableCard.Anim.LightNegationEffect();
                    CardModificationInfo mod = null;
                    // Flying is negated through a temporary mod, which is removed right after the
                    // attack so the card keeps its sigil.
                    if (PlayableCard.HasAbility(Ability.Flying))
                    {
                        mod = new CardModificationInfo();
                        mod.negateAbilities.Add(Ability.Flying);
                        this.PlayableCard.AddTemporaryMod(mod);
                    }
                    yield return this.PlayableCard.slot.AttackCard(otherCard.slot, true);
                    if (mod != null)
                        this.PlayableCard.RemoveTemporaryMod(mod);
                    yield return DialogueEventGenerator.PlayDialogueEvent("SauriaEatBugLearned");
                }
                // Unlocks the view, whether or not the attack happened.
                Singleton<ViewManager>.Instance.Controller.LockState = ViewLockState.Unlocked;
            }
            yield break;
        }
    }
}
