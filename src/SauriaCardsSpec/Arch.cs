/*
 * Defines a special ability that, once its card resolves on the board, gives each real card on
 * that card's own side lacking void_ThickShell a temporary copy of it, then plays a dialogue line.
 * Init registers the behaviour and its dialogue event. The responds check and the effect use the
 * same filter, so the effect runs only when some card will change.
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
    public class Arch : SpecialCardBehaviour
    {
        public static SpecialTriggeredAbility ability;
        public static void Init()
        {
            ability = SpecialTriggeredAbilityManager.Add("Sauria", "Arch", typeof(Arch)).Id;
            DialogueEventGenerator.GenerateEvent("SauriaArchLearned", new List<CustomLine>() { "Greater defense is more than sufficient." }, null);
        }
        public override bool RespondsToResolveOnBoard()
        {
            // GetSlots receives the negation of OpponentCard, which picks the player's slots for a
            // player card and the opponent's for an enemy card, so this covers the card's own
            // side, itself included.
            return Singleton<BoardManager>.Instance.GetSlots(!base.PlayableCard.OpponentCard).Exists(x => Util.CheckReal(x.Card, true, true) && !x.Card.HasAbility(void_ThickShell.ability));
        }
        public override IEnumerator OnResolveOnBoard()
        {
            Singleton<ViewManager>.Instance.SwitchToView(View.Board, false, true);
            // The list is built before any shell is added, so a card is never visited twice.
            List<CardSlot> Allies = Singleton<BoardManager>.Instance.GetSlots(!PlayableCard.OpponentCard).FindAll(x => Util.CheckReal(x.Card, true, true) && !x.Card.HasAbility(void_ThickShell.ability));
            foreach (CardSlot slot in Allies)
            {
                if(slot.Card != null)
                {
                    slot.Card.AddTemporaryMod(new CardModificationInfo()
                    {
                        abilities = { void_ThickShell.ability }
                    });
                    slot.Card.Anim.PlayTransformAnimation();
                }
            }
            Singleton<ViewManager>.Instance.Controller.LockState = ViewLockState.Unlocked;
            yield return DialogueEventGenerator.PlayDialogueEvent("SauriaArchLearned", 0.5f);
            yield break;
        }
    }
}
