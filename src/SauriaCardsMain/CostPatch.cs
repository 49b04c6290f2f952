/*
 * Harmony postfixes lower the blood and bones costs of cards with the Raptor special ability. Each
 * real card with the Indominus special ability in the player's slots counts toward the reduction.
 * Both costs are clamped so they never drop below zero.
 */
using DiskCardGame;
using InscryptionAPI.Card;
using Pixelplacement;
using HarmonyLib;
using SauriaSigils;
using System;

namespace SauriaCardsMain;


[HarmonyPatch]
internal static class CostPatch
{

    [HarmonyPatch(typeof(InscryptionAPI.Card.CardExtensions), "BloodCost")]
    [HarmonyPostfix]
    public static void BloodCost_Post(PlayableCard card, ref int __result)
    {
        if (card && BoardManager.Instance && card.HasSpecialAbility(Raptor.ability))
        {
            // Each Indominus on the player's side removes one blood; for example, 2 blood with one
            // Indominus becomes 1.
            __result -= BoardManager.Instance.playerSlots.FindAll(x => x.Card.CheckReal() && x.Card.HasSpecialAbility(Indominus.ability)).Count;
            __result = Math.Max(__result, 0);
        }
    }

    [HarmonyPatch(typeof(InscryptionAPI.Card.CardExtensions), "BonesCost")]
    [HarmonyPostfix]
    public static void BonesCost_Post(PlayableCard card, ref int __result)
    {
        if (card && BoardManager.Instance && card.HasSpecialAbility(Raptor.ability))
        {
            // Each Indominus removes two bones. For example, a cost of 3 with two Indominus gives
            // 3 - 4 = -1, which the clamp turns into 0.
            __result -= BoardManager.Instance.playerSlots.FindAll(x => x.Card.CheckReal() && x.Card.HasSpecialAbility(Indominus.ability)).Count * 2;
            __result = Math.Max(__result, 0);
        }
    }
}
