/*
 * Gives a card a special ability that reacts when another card on its own side is drawn. The drawn
 * card gets a temporary RandomAbility sigil, is lifted above the hand and flipped. The flip
 * callback then starts that sigil's OnDrawn coroutine and counts the draw. The count lives in the
 * question field of each Philo instance, and reaching ten unlocks an achievement.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using DiskCardGame;
using HarmonyLib;
using UnityEngine;
using InscryptionAPI.Card;
using static SauriaSigils.Util;
using InscryptionAPI.Dialogue;
using SauriaSigils;
using SauriaCardsMain;
namespace SauriaCardsSpec
{
    public class Philo : SpecialCardBehaviour
    {
        /// <summary>
        /// Holds the ID returned by SpecialTriggeredAbilityManager.Add. It keeps its default value
        /// until Init runs, so Init must come before any card lists Philo.ability.
        /// </summary>
        public static SpecialTriggeredAbility ability;
        public static void Init()
        {
            //spawning flags
            ability = SpecialTriggeredAbilityManager.Add("Sauria", "Philo", typeof(Philo)).Id;

            DialogueEventGenerator.GenerateEvent("SauriaPhiloLearned", new List<CustomLine>() { "So many questions to ask." });
        }
        public int question;
        /// <summary>
        /// Set to the drawn card by OnOtherCardDrawn and ActivateOnDraw, and read by the
        /// parameterless Activate once the flip finishes.
        /// </summary>
        public PlayableCard card;
        public override bool RespondsToOtherCardDrawn(PlayableCard card)
        {
            if (CheckReal(base.PlayableCard))
                return card.OpponentCard == base.PlayableCard.OpponentCard;
            return false;
        }
        public void Activate()
        {
            if (card != null)
            {
                foreach (var e in card.TriggerHandler.triggeredAbilities)
                    if (e.Item1 == Ability.RandomAbility)
                        card.StartCoroutine(((e.Item2 as RandomAbility) as TriggerReceiver).OnDrawn());
                question++;
                // For example, the tenth counted draw takes question from 9 to 10 and unlocks the
                // achievement. Later draws keep question at 10 or above, so Unlocked is called
                // again each time. The unlock is skipped when this Philo card belongs to the
                // opponent.
                if (question >= 10 && !PlayableCard.OpponentCard)
                {
                    SauriaSigilsAch.AchievementsMain.Unlocked(SauriaSigilsAch.AchievementsSaveMain.Philo, SauriaSigilsAch.AchievementsMain.Philo);
                }
            }
        }
        public IEnumerator AddRandom(PlayableCard card)
        {
            card.AddTemporaryMod(new CardModificationInfo().AddAbilities(Ability.RandomAbility));
            yield break;
        }
        public IEnumerator ActivateOnDraw(PlayableCard card)
        {
            this.card = card;
            // If RandomAbility is already among the card's hidden abilities, nothing is added or
            // flipped, although the card field has already been updated.
            if (card.Status.hiddenAbilities.Exists(x => x == Ability.RandomAbility))
            {
                yield break;
            }
            CardModificationInfo mod = new CardModificationInfo().AddAbilities(Ability.RandomAbility);
            card.AddTemporaryMod(mod);
            (PlayerHand.Instance as PlayerHand3D).MoveCardAboveHand(card);
            yield return card.FlipInHand(new Action(this.Activate));
        }
        public IEnumerator Activate(PlayableCard card)
        {
            if (!card.Status.hiddenAbilities.Exists(x => x == Ability.RandomAbility))
            {
                CardModificationInfo mod = new CardModificationInfo().AddAbilities(Ability.RandomAbility);
                card.AddTemporaryMod(mod);
                question++;
                if (question >= 10)
                {
                    SauriaSigilsAch.AchievementsMain.Unlocked(SauriaSigilsAch.AchievementsSaveMain.Philo, SauriaSigilsAch.AchievementsMain.Philo);
                }
                foreach (var e in card.TriggerHandler.triggeredAbilities)
                    if (e.Item1 == Ability.RandomAbility)
                        ((e.Item2 as RandomAbility) as TriggerReceiver).OnDrawn();
            }
            yield break;
        }
        public override IEnumerator OnOtherCardDrawn(PlayableCard card)
        {
            this.card = card;
            CardModificationInfo mod = new CardModificationInfo().AddAbilities(Ability.RandomAbility);
            this.card.AddTemporaryMod(mod);
            (PlayerHand.Instance as PlayerHand3D).MoveCardAboveHand(this.card);
            yield return this.card.FlipInHand(new Action(this.Activate));
            yield break;
        }
    }
}
