/*
 * Harmony postfixes lower the blood and bones costs reported for cards with the Raptor special
 * ability. They count player slots whose card passes CheckReal and has the Indominus ability. Each
 * such card removes one blood or two bones, and the result is clamped at zero.
 */
using DiskCardGame;
using HarmonyLib;
using InscryptionAPI.Card;
using System;

namespace SauriaCardsMain
{
    internal static class CostPatch
    {
        [HarmonyPatch(typeof(CardExtensions), "BloodCost")]
        [HarmonyPostfix]
        public static void BloodCost_Post(PlayableCard card, ref int __result)
        {
            // A null card or info, or a card without Raptor, keeps the original cost.
            if (card == null||card.Info == null || !card.HasSpecialAbility(SauriaSigils.Raptor.ability)) return;
            int loss = 0;
            loss += Singleton<BoardManager>.Instance.playerSlots.FindAll(x=> SauriaSigils.Util.CheckReal(x.Card, true, true) && x.Card.HasSpecialAbility(SauriaSigils.Indominus.ability)).Count;
            __result -= loss;
            // Example: a 1-blood Raptor with two qualifying Indominus cards gives 1 - 2 = -1,
            // which is clamped to 0.
            __result = Math.Max(__result, 0);
        }
        [HarmonyPatch(typeof(CardExtensions), "BonesCost")]
        [HarmonyPostfix]
        public static void BonesCost_Post(PlayableCard card, ref int __result)
        {
            if (card == null || card.Info == null || !card.HasSpecialAbility(SauriaSigils.Raptor.ability)) return;
            int loss = 0;
            // Bones drop twice as fast, so one qualifying card turns a 5-bone cost into 3.
            loss += Singleton<BoardManager>.Instance.playerSlots.FindAll(x => SauriaSigils.Util.CheckReal(x.Card, true, true) && x.Card.HasSpecialAbility(SauriaSigils.Indominus.ability)).Count*2;
            __result -= loss;
            __result = Math.Max(__result, 0);
        }
    }
}
