/*
 * Special ability that, when its card resolves on the board, gives each real card on the checked
 * side the MadeSacrifice ability as a temporary mod. Cards that already have MadeSacrifice are
 * skipped. Afterward the view is unlocked and a dialogue line plays. Init must run first, to
 * register the ability id and the dialogue event.
 */
using DiskCardGame;
using InscryptionAPI.Card;
using SauriaSigils;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace SauriaCardsSpec
{
    public class BoneWars : SpecialCardBehaviour
    {
		public static SpecialTriggeredAbility ability;
		public static void Init()
		{
			ability = SpecialTriggeredAbilityManager.Add("Sauria", "BoneWars", typeof(BoneWars)).Id;
			DialogueEventGenerator.GenerateEvent("SauriaBoneWarsLearned", new List<InscryptionAPI.Dialogue.CustomLine>() { "So many bones to claim..." });
		}
		public override bool RespondsToResolveOnBoard()
		{
			// Triggers only if at least one slot holds a card that passes Util.CheckReal and does
			// not already have MadeSacrifice.
			return Singleton<BoardManager>.Instance.GetSlots(!base.PlayableCard.OpponentCard).Exists((CardSlot x) => Util.CheckReal(x.Card, true, true) && !x.Card.HasAbility(Ability.MadeSacrifice));
		}
		public override IEnumerator OnResolveOnBoard()
        {
			ViewManager.Instance.SwitchToView(View.Game, false, true);
			// Uses the same filter as RespondsToResolveOnBoard, so it works on the same set of
			// slots that allowed the trigger.
			List<CardSlot> slots = Singleton<BoardManager>.Instance.GetSlots(!base.PlayableCard.OpponentCard).FindAll(x => Util.CheckReal(x.Card, true, true) && !x.Card.HasAbility(Ability.MadeSacrifice));
			foreach (CardSlot slot3 in slots)
			{
				if(slot3.Card!=null)
				{
					// A temporary mod gives the ability without changing the card's CardInfo.
					slot3.Card.AddTemporaryMod(new CardModificationInfo { abilities = { Ability.MadeSacrifice } });
					slot3.Card.Anim.PlayTransformAnimation();
				}
			}
			// Unlocks the camera before the dialogue, which is yielded so the coroutine ends only
			// after it plays.
			ViewManager.Instance.Controller.LockState = ViewLockState.Unlocked;
			yield return DialogueEventGenerator.PlayDialogueEvent("SauriaBoneWarsLearned", 0.5f);
			yield break;
        }
    }
}
