/*
 * Pays one currency whenever a card with the void_Grazing sigil ends its owner's turn facing an
 * empty lane. The check tests the sigil and the opposing slot. The coroutine then pans from the
 * board to the currency bowl and back, increments the run's currency after the bowl animation, and
 * plays the learned line.
 */
using AllTheSigils;
using DiskCardGame;
using InscryptionAPI.Card;
using InscryptionAPI.Dialogue;
using SauriaSigils;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace SauriaCardsSpec
{
    public class Nig : SpecialCardBehaviour
    {
        public static SpecialTriggeredAbility ability;

        public static new void Init()
        {
            ability = SpecialTriggeredAbilityManager.Add("Sauria", "Nig", typeof(Nig)).Id;
            DialogueEventGenerator.GenerateEvent("SauriaNigLearned",
                new List<CustomLine>() { "Looks like it lost some teeth while grazing. They are yours to keep." });
        }

        public override bool RespondsToTurnEnd(bool playerTurnEnd)
        {
            // OpponentCard != playerTurnEnd matches the owner's own turn end: a player card on a
            // player turn, or an opponent card on an opponent turn.
            return
                PlayableCard.OpponentCard != playerTurnEnd && PlayableCard.HasAbility(void_Grazing.ability) &&
                PlayableCard.OnBoard && (
                    PlayableCard.Slot.opposingSlot.Card == null
                );
        }

        public override IEnumerator OnTurnEnd(bool playerTurnEnd)
        {
            ViewManager.Instance.SwitchToView(View.Board, false, true);
            yield return new WaitForSeconds(0.1f);
            Card.Anim.LightNegationEffect();
            // Read after the switch above, so this is Board, and the view returns there once the
            // bowl has shown the gain.
            View previousView = ViewManager.Instance.CurrentView;
            ViewManager.Instance.SwitchToView(View.Scales, false, true);
            yield return CurrencyBowl.Instance.ShowGain(1, true, false);
            RunState.Run.currency++;
            ViewManager.Instance.SwitchToView(previousView, false, false);
            // The earlier switches pass true as their third argument, and the controller is set
            // back to Unlocked here after the view returns.
            ViewManager.Instance.Controller.LockState = ViewLockState.Unlocked;
            yield return new WaitForSeconds(0.1f);
            yield return DialogueEventGenerator.PlayDialogueEvent("SauriaNigLearned");
            yield break;
        }
    }
}
