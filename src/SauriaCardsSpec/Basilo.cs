/*
 * Defines a special ability that, at the end of its own side's turn, reveals each real face-down
 * card on the opposing side and strikes it for one damage. Init registers the behaviour and the
 * dialogue line played before the strikes. Targets are gathered once, then rechecked around each
 * wait, since cards can leave the board while the coroutine yields.
 */
using AllTheSigils;
using BepInEx;
using DiskCardGame;
using InscryptionAPI.Card;
using InscryptionAPI.Dialogue;
using SauriaSigils;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace SauriaCardsSpec
{
    public class Basilo : SpecialCardBehaviour
    {
        public static SpecialTriggeredAbility ability;
        public static void Init()
        {
            ability = SpecialTriggeredAbilityManager.Add("Sauria", "Basilo", typeof(Basilo)).Id;
            DialogueEventGenerator.GenerateEvent("SauriaBasiloLearned", new List<CustomLine>() { "It's not satisfied yet..." }, null);
        }
        public override bool RespondsToTurnEnd(bool playerTurnEnd)
        {
            // Fires only at the end of the turn belonging to this card's own side, only while this
            // card is still real, and only when a face-down enemy is there to be struck.
            return base.PlayableCard.OpponentCard != playerTurnEnd && Util.CheckReal(base.PlayableCard, true, true) && Singleton<BoardManager>.Instance.GetSlots(base.PlayableCard.OpponentCard).Exists(x => Util.CheckReal(x.Card, true, true) && x.Card.FaceDown);
        }
        public override IEnumerator OnTurnEnd(bool playerTurnEnd)
        {
            List<CardSlot> enemies = Singleton<BoardManager>.Instance.GetSlots(base.PlayableCard.OpponentCard).FindAll(x => Util.CheckReal(x.Card, true, true) && x.Card.FaceDown);
            Singleton<ViewManager>.Instance.SwitchToView(View.Board, false, true);
            yield return DialogueEventGenerator.PlayDialogueEvent("SauriaBasiloLearned", 0.5f);
            // The loop also stops once this card is no longer real; with three targets and this
            // card dying after the second hit, the third stays face down.
            for (int i = 0; i < enemies.Count && Util.CheckReal(base.PlayableCard, true, true); i++)
            {
                if (Util.CheckReal(enemies[i].Card, true, true))
                {
                    PlayableCard target = enemies[i].Card;
                    yield return new WaitForSeconds(0.25f);
                    // Rechecked after the quarter-second wait, because the target may have been
                    // removed meanwhile.
                    if (Util.CheckReal(target, true, true))
                    {
                        base.PlayableCard.Anim.LightNegationEffect();
                        target.SetFaceDown(false, false);
                        target.UpdateFaceUpOnBoardEffects();
                        base.PlayableCard.Anim.PlayAttackAnimation(false, enemies[i]);
                        yield return new WaitForSeconds(0.2f);
                        // Each revealed target takes exactly one damage, with this card as the
                        // attacker.
                        yield return target.TakeDamage(1, base.PlayableCard);
                    }
                }
            }
            Singleton<ViewManager>.Instance.Controller.LockState = ViewLockState.Unlocked;
            yield break;
        }
    }
}
