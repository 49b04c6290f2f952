/*
 * Lets a face-down card with the Croc special ability strike back at its attacker, running after
 * the game's own slot attack has finished.
 */
using System.Collections;
using HarmonyLib;
using System.Collections.Generic;
using DiskCardGame;
using InscryptionAPI.Card;
using UnityEngine;
using SauriaCardsSpec;

namespace SauriaCardsMain {
	[HarmonyPatch(typeof(CombatPhaseManager), "SlotAttackSlot")]
	public static class AttackPatch {
		[HarmonyPostfix]
		public static IEnumerator Postfix(IEnumerator enumerator, CardSlot attackingSlot, CardSlot opposingSlot, float waitAfter = 0) {
			yield return enumerator;
			// Both slots are checked again because the first attack may have removed either card.
			if(attackingSlot.Card != null && opposingSlot.Card != null && opposingSlot.Card.FaceDown && opposingSlot.Card.HasSpecialAbility(Croc.ability)) {
				yield return Croc.Attack(opposingSlot.Card, attackingSlot);
			}
			yield break;
		}
	}
}
