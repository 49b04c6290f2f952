/*
 * Registers the Croc special ability and its dialogue line, and provides the counterattack run by
 * AttackPatch. The hidden card is turned face up, speaks, attacks the given slot, then goes face
 * down again if it survived.
 */
using DiskCardGame;
using InscryptionAPI.Card;
using InscryptionAPI.Dialogue;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using SauriaSigils;

namespace SauriaCardsSpec {
	public class Croc : SpecialCardBehaviour {
		public static SpecialTriggeredAbility ability;

		public static void Init() {
			ability = SpecialTriggeredAbilityManager.Add("Sauria","Croc",typeof(Croc)).Id;

			DialogueEventGenerator.GenerateEvent("SauriaCrocLearned", new List<CustomLine>(){
				"Something wicked lurks in these waters."
			}, null);
		}

		public static IEnumerator Attack(PlayableCard card, CardSlot victim) {
			if(victim.Card != null) {
				ViewManager.Instance.SwitchToView(View.Default);
				bool faceDown = false;
				if(card.FaceDown) {
					card.SetFaceDown(false);
					card.UpdateFaceUpOnBoardEffects();
					faceDown = true;
				}
				yield return DialogueEventGenerator.PlayDialogueEvent("SauriaCrocLearned", 0.5f);
				CardModificationInfo mod = null;
				// A temporary mod negates Submerge only while the card strikes and is removed
				// afterwards, so the card keeps Submerge for later turns.
				if(card.HasAbility(Ability.Submerge)) {
					mod = new CardModificationInfo();
					mod.negateAbilities.Add(Ability.Submerge);
					card.AddTemporaryMod(mod);
				}
				yield return Util.AttackCard(card.Slot, victim, true);
				if(mod != null) card.RemoveTemporaryMod(mod);
				// faceDown records whether this method revealed the card, so only such a card is
				// hidden again, and a dead card is left as it is.
				if(faceDown && !card.Dead) {
					card.SetFaceDown(true);
					card.UpdateFaceUpOnBoardEffects();
				}
			}
			yield break;
		}
	}
}
