/*
 * After a stat boost is applied to a card with the Pyro special ability, a seeded-random card from
 * the player's deck gets the same attack or health boost and also gains the Ignition ability. The
 * extra boost runs through the same boost routine, so a static flag keeps that nested call from
 * starting the effect again.
 */
using DiskCardGame;
using HarmonyLib;
using InscryptionAPI.Card;
using InscryptionAPI.Nodes;

namespace SauriaCardsMain
{
    [HarmonyPatch(typeof(CardStatBoostSequencer), "ApplyModToCard")]
    public static class CampfirePatch
    {
        /// <summary>
        /// True only while the extra boost runs, so a nested call into the patched method cannot
        /// pick yet another target.
        /// </summary>
        private static bool applyingExtra;

        [HarmonyPostfix]
        public static void Postfix(CardInfo card, bool attackMod)
        {
            // The Count > 1 check skips decks that hold a single card.
            if(!applyingExtra && card.HasSpecialAbility(SauriaCardsSpec.Pyro.ability) && DiskCardGame.RunState.Run.playerDeck.Cards.Count > 1)
            {
                CardInfo Target = SauriaSigils.Util.SeededRandomElement(RunState.Run.playerDeck.Cards, -1);
                applyingExtra = true;
                try
                {
                    EasyAccess.CardStatBoost.ApplyModToCard(Target, attackMod);
                }
                finally
                {
                    // Reset in finally so an exception in the extra boost cannot leave the flag
                    // stuck true and disable the effect.
                    applyingExtra = false;
                }
                CardModificationInfo Ignite = new CardModificationInfo();
                Ignite.AddAbilities(NevernamedsSigils.Ignition.ability);
                RunState.Run.playerDeck.ModifyCard(Target, Ignite);
            }
        }
    }
}
