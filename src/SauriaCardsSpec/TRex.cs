/*
 * Registers the TRex special ability and its dialogue line. At the end of its owner's turn, an
 * on-board TRex removes every negation of the Tyranny sigil from its modifications, redraws the
 * card and plays the line.
 */
using DiskCardGame;
using InscryptionAPI.Card;
using InscryptionAPI.Dialogue;
using HarmonyLib;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using SauriaSigils;

namespace SauriaCardsSpec {
	public class TRex : SpecialCardBehaviour {
		public static SpecialTriggeredAbility ability;

		public static void Init() {
			ability = SpecialTriggeredAbilityManager.Add("Sauria","TRex",typeof(TRex)).Id;

			DialogueEventGenerator.GenerateEvent("SauriaTRexLearned", new List<CustomLine>(){
				"The king has no need for restraint. More sacrifices must be made."
			}, null);
		}

		public override bool RespondsToTurnEnd(bool playerTurnEnd) {
			// OpponentCard differs from playerTurnEnd only at the owner's turn end: a player card
			// responds when playerTurnEnd is true, and an opponent card when it is false.
			return PlayableCard.OpponentCard != playerTurnEnd && PlayableCard.OnBoard && PlayableCard.AllCardModificationInfos().Exists(x => x.negateAbilities.Contains(Tyranny.ability));
		}

		public override IEnumerator OnTurnEnd(bool playerTurnEnd) {
			ViewManager.Instance.SwitchToView(View.Default);
			PlayableCard.Anim.StrongNegationEffect();
			foreach(CardModificationInfo mod in PlayableCard.AllCardModificationInfos()) mod.negateAbilities.RemoveAll(x => x == Tyranny.ability);
			PlayableCard.RenderCard();
			yield return DialogueEventGenerator.PlayDialogueEvent("SauriaTRexLearned", 0.5f);
		}
	}
}
