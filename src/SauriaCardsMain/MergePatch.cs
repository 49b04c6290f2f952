/*
 * Harmony prefix that takes over CardMergeSequencer.ModifyHostCard whenever both merged cards
 * carry the SauriaSpecialMerge extended property. It matches the two card names against fixed
 * pairs, clones the matching hybrid card, copies both inputs' mods onto it, and swaps it into the
 * host slot and the run deck in place of the host. Any hybrid made this way, plus those already in
 * the deck, is then checked for the Hybrid achievement. For every other merge the original method
 * runs unchanged.
 */
using DiskCardGame;
using System;
using System.Collections.Generic;
using System.Linq;
using InscryptionAPI.Card;

namespace SauriaCardsMain
{
    [HarmonyLib.HarmonyPatch]
    public static class MergePatch
    {
        /// <summary>
        /// Returning false from a Harmony prefix skips ModifyHostCard; returning true lets it run.
        /// </summary>
        [HarmonyLib.HarmonyPatch(typeof(CardMergeSequencer), "ModifyHostCard")]
        [HarmonyLib.HarmonyPrefix]
        public static bool LoadMyCustomAudio_Pre(CardInfo hostCardInfo, CardInfo sacrificeCardInfo)
        {
            // Both cards must have the property; a value of any kind counts, since only null is
            // tested.
            if (hostCardInfo.GetExtendedProperty("SauriaSpecialMerge") != null && sacrificeCardInfo.GetExtendedProperty("SauriaSpecialMerge") != null) {
                    List<string> hybdupes = new List<string>();
                    List<string> l = new List<string>();
                    CardInfo ci = null;
                    // Names go into one list so each pair check holds whichever card is host and
                    // whichever is sacrifice.
                    l.Add(hostCardInfo.name);
                    l.Add(sacrificeCardInfo.name);

                    // Example: host Sauria_Comp with sacrifice Sauria_Stego matches this line and
                    // yields a clone of Sauria_Compsteg.
                    if (l.Contains("Sauria_Stego") && l.Contains("Sauria_Comp")) { ci = ((CardInfo)CardLoader.GetCardByName("Sauria_Compsteg").Clone()); hybdupes.Add("Sauria_Compsteg"); }
                    if (l.Contains("Sauria_Diplod") && l.Contains("Sauria_Anky")) { ci = ((CardInfo)CardLoader.GetCardByName("Sauria_Ankylod").Clone()); hybdupes.Add("Sauria_Ankylod"); }
                    // Sauria_Spino paired with either Sauria_Velo or Sauria_Deinon yields
                    // Sauria_Spinor; if more than one line matches, the last match overwrites ci.
                    if (l.Contains("Sauria_Spino")) { if (l.Contains("Sauria_Velo") || l.Contains("Sauria_Deinon")) { ci = ((CardInfo)CardLoader.GetCardByName("Sauria_Spinor").Clone()); hybdupes.Add("Sauria_Spinor"); } }

                    // When both cards are flagged but no pair matches, ci stays null, nothing is
                    // transformed, yet the method still returns false, so the host is left as it
                    // was.
                    if (ci != null)
                    {
                        // Host mods are added before sacrifice mods, and both go onto the cloned
                        // hybrid, not onto the stored base card.
                        ci.Mods.AddRange(hostCardInfo.Mods);
                        ci.Mods.AddRange(sacrificeCardInfo.Mods);

                        TransformCardInfo(hostCardInfo, ci);

                    }
                    // hybdupes holds at most the one name just created; when empty,
                    // TryUnlockHybrid does nothing.
                    TryUnlockHybrid(hybdupes);
                    return false; 
             }
            return true;
        }

        

        /// <summary>
        /// Replaces the card shown in the merger's host slot and swaps the CardInfo objects in the
        /// run deck, removing the original before adding the target.
        /// </summary>
        public static void TransformCardInfo(CardInfo original, CardInfo target)
        {
            Singleton<SpecialNodeHandler>.Instance.cardMerger.hostSlot.Card.Info = target;
            RunState.Run.playerDeck.RemoveCard(original);
            RunState.Run.playerDeck.AddCard(target);
        }
        /// <summary>
        /// Runs only after a hybrid was made; it appends the name of each of the three hybrids
        /// found in the deck and unlocks the Hybrid achievement once all three names are present. A
        /// name can appear more than once, which the Exists checks tolerate.
        /// </summary>
        public static void TryUnlockHybrid(List<string> cards)
        {
            if (cards != null && cards.Count>0)
            {
                foreach (var square in RunState.Run.playerDeck.Cards)
                {
                    if (square.name == "Sauria_Compsteg" || square.name == "Sauria_Ankylod" || square.name == "Sauria_Spinor") { cards.Add(square.name); }
                }
                if (cards.Exists(x => x =="Sauria_Compsteg")) { if (cards.Exists(x => x == "Sauria_Ankylod")) { if (cards.Exists(x => x == "Sauria_Spinor")) {  SauriaSigilsAch.AchievementsMain.Unlocked(SauriaSigilsAch.AchievementsSaveMain.Hybrid, SauriaSigilsAch.AchievementsMain.Hybrid); } } }
            }
        }
        
        
        /// <summary>
        /// Copies the listed fields from target onto original in place, keeping original's identity
        /// instead of swapping objects.
        /// </summary>
        public static void TransformCardInfo2(CardInfo original, CardInfo target)
        {
            // Each list field gets a fresh list filled from target, so later edits to one card's
            // list do not reach the other; portrait textures are copied as references.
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
}
