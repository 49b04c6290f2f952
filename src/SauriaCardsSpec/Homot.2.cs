/*
 * When the owning card kills another card, it gains one temporary health, then each living feline
 * on its own side gains one, and the learned line plays if any feline was buffed.
 */
using BepInEx;
using DiskCardGame;
using InscryptionAPI.Card;
using InscryptionAPI.Dialogue;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using BundleOfTotems;
using SauriaSigils;
using InscryptionAPI.Triggers;

namespace SauriaCardsSpec
{
    public class Homot : SpecialCardBehaviour
    {
        public static SpecialTriggeredAbility ability;

        public static void Init()
        {
            ability = SpecialTriggeredAbilityManager.Add("Sauria", "Homot", typeof(Homot)).Id;

            DialogueEventGenerator.GenerateEvent("SauriaHomotLearned", new List<CustomLine>
            {
                "A feast for its kin."
            });
        }

        public override bool RespondsToOtherCardDie(PlayableCard card, CardSlot deathSlot, bool fromCombat, PlayableCard killer)
        {
            // Compares the killer by reference, so deaths this card did not cause, including a
            // null killer, are ignored.
            return killer == PlayableCard;
        }

        public override IEnumerator OnOtherCardDie(PlayableCard card, CardSlot deathSlot, bool fromCombat, PlayableCard killer)
        {
            ViewManager.Instance.SwitchToView(View.Board, false, false);
            yield return new WaitForSeconds(0.15f);
            PlayableCard.Anim.LightNegationEffect();
            // The constructor takes attack then health, so this adds zero attack and one health;
            // OnStatsChanged refreshes the shown stats.
            PlayableCard.temporaryMods.Add(new CardModificationInfo(0, 1));
            PlayableCard.OnStatsChanged();
            yield return new WaitForSeconds(0.15f);
            // Negating OpponentCard selects this card's own side, and a feline owner is included,
            // gaining a second point.
            List<CardSlot> slotList = BoardManager.Instance.GetSlots(!PlayableCard.OpponentCard).FindAll(delegate (CardSlot x)
            {
                return x.Card != null && !x.Card.Dead && x.Card.IsOfTribe(BundleOfTotems.Plugin.FelineTribe);
            });
            if (slotList.Count > 0)
            {
                foreach (CardSlot cardSlot in slotList)
                {
                    PlayableCard.Anim.LightNegationEffect();
                    cardSlot.Card.Anim.LightNegationEffect();
                    cardSlot.Card.temporaryMods.Add(new CardModificationInfo(0, 1));
                    cardSlot.Card.OnStatsChanged();
                    // Spaces the allies apart, so three felines take about 0.9 seconds.
                    yield return new WaitForSeconds(0.3f);
                }
                yield return DialogueEventGenerator.PlayDialogueEvent("SauriaHomotLearned");
            }

            yield break;
        }
    }
}
