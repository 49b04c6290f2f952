/*
 * Replaces the game's card-merge step for cards that carry the SauriaSpecialMerge property,
 * turning certain pairs into a fixed hybrid card. The Harmony prefix picks the hybrid from the two
 * card names and carries both cards' mods onto a clone of it. TransformCardInfo then swaps the
 * clone into the host slot and the deck. TryUnlockHybrid grants an achievement once all three
 * hybrids exist. TransformCardInfo2 copies a target card's fields onto an existing CardInfo in
 * place.
 */
using DiskCardGame;
using HarmonyLib;
using InscryptionAPI.Card;
using SauriaCards;
using SauriaSigilsAch;
using System.Collections.Generic;
using System.Linq;

namespace SauriaCardsMain;
[HarmonyPatch]
public static class MergePatch
{
    /// <summary>
    /// Returning false skips the original ModifyHostCard, and returning true lets it run. The
    /// special path is taken only when both the host and the sacrifice carry SauriaSpecialMerge.
    /// </summary>
    [HarmonyPatch(typeof(CardMergeSequencer), "ModifyHostCard")]
    [HarmonyPrefix]
    public static bool LoadMyCustomAudio_Pre(CardInfo hostCardInfo, CardInfo sacrificeCardInfo)
    {
        if (hostCardInfo.GetExtendedProperty("SauriaSpecialMerge") != null && sacrificeCardInfo.GetExtendedProperty("SauriaSpecialMerge") != null)
        {
            List<string> names = new List<string>();
            List<string> hybrid = new List<string>();
            CardInfo result = null;
            names.Add(hostCardInfo.name);
            names.Add(sacrificeCardInfo.name);
            // names holds exactly two entries, so at most one of the three pair checks can match.
            // The order of the checks therefore does not decide the result.
            if (names.Contains("Sauria_Stego") && names.Contains("Sauria_Comp"))
            {
                result = CardLoader.GetCardByName("Sauria_Compsteg").Clone() as CardInfo;
                hybrid.Add("Sauria_Compsteg");
            }
            if (names.Contains("Sauria_Diplod") && names.Contains("Sauria_Anky"))
            {
                result = CardLoader.GetCardByName("Sauria_Ankylod").Clone() as CardInfo;
                hybrid.Add("Sauria_Ankylod");
            }
            // Spinor accepts either partner. For example, Spino plus Deinon gives Spinor, just as
            // Spino plus Velo does.
            if (names.Contains("Sauria_Spino"))
                if (names.Contains("Sauria_Velo") || names.Contains("Sauria_Deinon"))
                {
                    result = CardLoader.GetCardByName("Sauria_Spinor").Clone() as CardInfo;
                    hybrid.Add("Sauria_Spinor");
                }
            if (result != null)
            {
                // The hybrid is a clone from CardLoader, so the mods from host and sacrifice are
                // appended only to this copy. The host's mods are added before the sacrifice's.
                result.Mods.AddRange(hostCardInfo.Mods);
                result.Mods.AddRange(sacrificeCardInfo.Mods);
                // This runs only when a pair matched. When nothing matched, no card is
                // transformed, yet the prefix still returns false below.
                TransformCardInfo(hostCardInfo, result);
            }
            // hybrid can be empty here, and TryUnlockHybrid returns early in that case.
            TryUnlockHybrid(hybrid);
            return false;
        }
        return true;
    }
    public static void TransformCardInfo(CardInfo original, CardInfo target)
    {
        // The hybrid is shown in the merger's host slot by replacing that card's Info. The deck is
        // then updated: the original is removed and the hybrid is added.
        Singleton<SpecialNodeHandler>.Instance.cardMerger.hostSlot.Card.Info = target;
        RunState.Run.playerDeck.RemoveCard(original);
        RunState.Run.playerDeck.AddCard(target);
    }
    public static void TryUnlockHybrid(List<string> cards)
    {
        // The list is extended with hybrids already in the deck. The new hybrid was added to the
        // deck just before, so it may be listed twice, which does not affect the Exists checks.
        // For example, merging Spinor while the deck already holds Compsteg and Ankylod makes all
        // three checks pass.
        if (cards != null && cards.Count > 0)
        {
            // Add hybrids in deck since serialization
            foreach (CardInfo card in RunState.Run.playerDeck.Cards)
                if (card.name == "Sauria_Compsteg" || card.name == "Sauria_Ankylod" || card.name == "Sauria_Spinor")
                    cards.Add(card.name);
            if (cards.Exists(x => x == "Sauria_Compsteg"))
                if (cards.Exists(x => x == "Sauria_Ankylod"))
                    if (cards.Exists(x => x == "Sauria_Spinor"))
                        AchievementsMain.Unlocked(AchievementsSaveMain.Hybrid, AchievementsMain.Hybrid);
        }
    }
    /// <summary>
    /// Overwrites original's stats, costs, name fields, categories, tribes, traits, abilities and
    /// portraits with target's. It does not touch name or mods. Each list is rebuilt as a new list,
    /// so the two CardInfos never share a list instance.
    /// </summary>
    public static void TransformCardInfo2(CardInfo original, CardInfo target)
    {
        original.abilities = new List<Ability>();
        original.abilities.AddRange(target.abilities);
        original.appearanceBehaviour = new List<CardAppearanceBehaviour.Appearance>();
        original.appearanceBehaviour.AddRange(target.appearanceBehaviour);
        original.baseAttack = target.baseAttack;
        original.baseHealth = target.baseHealth;
        original.description = target.description;
        original.displayedName = target.displayedName;
        original.displayedNameLocId = target.displayedNameLocId;
        original.onePerDeck = target.onePerDeck;
        original.metaCategories = new List<CardMetaCategory>();
        original.metaCategories.AddRange(target.metaCategories);
        original.cost = target.cost;
        original.bonesCost = target.bonesCost;
        original.tribes = new List<Tribe>();
        original.tribes.AddRange(target.tribes);
        original.traits = new List<Trait>();
        original.traits.AddRange(target.traits);
        original.specialAbilities = new List<SpecialTriggeredAbility>();
        original.specialAbilities.AddRange(target.specialAbilities);


        original.portraitTex = target.portraitTex;
        original.pixelPortrait = target.pixelPortrait;
    }
}
