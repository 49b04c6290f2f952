/*
 * When the campfire boosts a card carrying the Pyro special ability, this postfix also applies the
 * same attack or health boost to a seeded-random card from the player's deck. It then gives that
 * card the Ignition sigil.
 */
using System.Runtime.CompilerServices;
using UnityEngine;
using DiskCardGame;
using InscryptionAPI.Dialogue;
using InscryptionAPI;
using InscryptionAPI.Card;
using HarmonyLib;
using NevernamedsSigils;

namespace SauriaCardsMain;

[HarmonyPatch(typeof(CardStatBoostSequencer), "ApplyModToCard", MethodType.Normal)]
public static class CampfirePatch
{
    private static bool applyingExtra;

    [HarmonyPostfix]
    public static void Postfix(CardInfo card, bool attackMod)
    {
        if(!applyingExtra && card.HasSpecialAbility(SauriaCardsSpec.Pyro.ability) && RunState.Run.playerDeck.Cards.Count > 1)
        {
            CardInfo randCard = SauriaSigils.Util.SeededRandomElement(RunState.Run.playerDeck.Cards);
            // Raised around the extra boost so that, if this call re-enters the patched method,
            // the postfix skips the second card instead of chaining further boosts.
            applyingExtra = true;
            InscryptionAPI.Nodes.EasyAccess.CardStatBoost.ApplyModToCard(randCard, attackMod);
            applyingExtra = false;
            // Ignition is added through the deck's modification list, so it persists on that card.
            CardModificationInfo mod = new CardModificationInfo();
            mod.AddAbilities(Ignition.ability);
            RunState.Run.playerDeck.ModifyCard(randCard,mod);
        }
    }
}
