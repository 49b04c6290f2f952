/*
 * Hooks the combat step where one slot attacks another, so that a face-down card with the Croc
 * special ability can strike back at its attacker.
 */
using System.Collections;
using System.Collections.Generic;
using DiskCardGame;
using HarmonyLib;
using UnityEngine;
using SauriaSigils;
using SauriaCardsSpec;
using InscryptionAPI.Card;

namespace SauriaCardsMain
{
    [HarmonyPatch(typeof(CombatPhaseManager), "SlotAttackSlot", MethodType.Normal)]
    public static class AttackPatch
    {
        [HarmonyPostfix]
        public static IEnumerator Postfix(IEnumerator enumerator, CardSlot attackingSlot, CardSlot opposingSlot, float waitAfter = 0f)
        {
            // The original attack coroutine runs to completion first. The check afterwards skips
            // the strike-back if either slot is empty by then.
            yield return enumerator;
            if (attackingSlot.Card != null && opposingSlot.Card != null && opposingSlot.Card.FaceDown && opposingSlot.Card.HasSpecialAbility(SauriaCardsSpec.Croc.ability))
            {
                yield return SauriaCardsSpec.Croc.Attack(opposingSlot.Card, attackingSlot);
            }
            yield break;
        }
    }
}
