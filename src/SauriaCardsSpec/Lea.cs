/*
 * When this card resolves on the board it tints the table red, starts a "red_noise" loop on audio
 * loop index 1, and passes each card in the slots that GetSlots returns for this card's
 * OpponentCard flag that has more than 1 attack through Action, which moves attack into health.
 * While this card stays on the board and alive, each card resolving with a different OpponentCard
 * flag also goes through Action. Checking polls the card from a separate coroutine and calls
 * SetSceneEffectsShown(false) once the card has left, so the effects end with it.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using System.Collections;
using DiskCardGame;
using SauriaSigils;

using InscryptionAPI.Card;
using InscryptionAPI.Dialogue;

namespace SauriaCardsSpec
{
    public class Lea : SpecialCardBehaviour
    {
        /// <summary>
        /// True only on the instance that actually started the audio and colour effects; only that
        /// instance clears them later.
        /// </summary>
        public bool active = false;

        public static SpecialTriggeredAbility ability;
        public static void Init()
        {
            ability = SpecialTriggeredAbilityManager.Add("Sauria", "Lea", typeof(Lea)).Id;
            DialogueEventGenerator.GenerateEvent("SauriaLeaLearned", new List<CustomLine> { "Something is off..." });
        }

        public override bool RespondsToResolveOnBoard()
        {
            return true;
        }

        public override IEnumerator OnResolveOnBoard()
        {
            // Clears any earlier tint before this card's colours are applied.
            Singleton<TableVisualEffectsManager>.Instance.ResetTableColors();
            this.SetSceneEffectsShown(true);
            List<CardSlot> targets = Singleton<BoardManager>.Instance.GetSlots(this.PlayableCard.OpponentCard)
                .FindAll(x => x.Card != null && !x.Card.Dead && x.Card.Attack > 1);
            foreach (CardSlot slot in targets)
            {
                // Re-checked per slot because earlier Action calls run between the filtering and
                // this point.
                if (slot.Card != null)
                {
                    yield return Action(slot.Card);
                }
            }
            // Started on the card rather than yielded, so the resolve sequence goes on to the
            // dialogue while polling runs in the background.
            PlayableCard.StartCoroutine(Checking());
            yield return DialogueEventGenerator.PlayDialogueEvent("SauriaLeaLearned", 0.5f);
        }

        public void SetSceneEffectsShown(bool showEffects)
        {
            // Dust particles are hidden while the effects show and restored when they are hidden,
            // whether or not this instance owns the effects.
            Singleton<TableVisualEffectsManager>.Instance.SetDustParticlesActive(!showEffects);
            if (!showEffects)
            {
                // Effects are kept while another card on the board also has this ability;
                // otherwise they are cleared.
                if (active &&
                    !Singleton<BoardManager>.Instance.AllSlots.Exists(x =>
                        x.Card != null && x.Card != PlayableCard && x.Card.HasSpecialAbility(ability)))
                {
                    active = false;
                    AudioController.Instance.StopLoop(1);
                    // Restores the main table loop to its full game-table volume, undoing the
                    // halving done when the effects start.
                    AudioController.Instance.SetLoopVolume(((Part1GameFlowManager)GameFlowManager.Instance).GameTableLoopVolume, 0.25f, 0);
                    Singleton<TableVisualEffectsManager>.Instance.ResetTableColors();
                }
                return;
            }
            // The effects start only if loop index 1 is not already playing "red_noise"; a second
            // card with this ability therefore leaves its active flag false and never clears
            // effects it did not start.
            if (!(AudioController.Instance.loopSources[1] != null) || !(AudioController.Instance.loopSources[1].name == "red_noise"))
            {
                AudioController.Instance.SetLoopVolume(0.5f * ((Part1GameFlowManager)GameFlowManager.Instance).GameTableLoopVolume, 0.5f, 0);
                AudioController.Instance.SetLoopAndPlay("red_noise", 1, true);
                AudioController.Instance.SetLoopVolumeImmediate(0.3f, 1);
                this.active = true;
                Color darkRed = GameColors.Instance.darkRed;
                darkRed.a = 0.5f;
                Color brownOrange = GameColors.Instance.brownOrange;
                brownOrange.a = 0.5f;
                Singleton<TableVisualEffectsManager>.Instance.ChangeTableColors(
                        GameColors.Instance.glowRed, 
                        GameColors.Instance.orange, 
                        GameColors.Instance.glowRed, 
                        darkRed, 
                        GameColors.Instance.darkRed, 
                        GameColors.Instance.glowRed, 
                        brownOrange, 
                        GameColors.Instance.brownOrange, 
                        GameColors.Instance.glowRed);
            }
        }

        public override bool RespondsToOtherCardResolve(PlayableCard otherCard)
        {
            // Only cards whose OpponentCard flag differs from this card's are affected, and only
            // while this card is on the board and not dead.
            return (otherCard.OpponentCard != this.PlayableCard.OpponentCard && this.PlayableCard.OnBoard && !this.PlayableCard.Dead);
        }

        public override IEnumerator OnOtherCardResolve(PlayableCard otherCard)
        {
            yield return Action(otherCard);
            yield break;
        }

        public IEnumerator Action(PlayableCard otherCard)
        {
            if (!otherCard.Dead && otherCard.Attack >= 2)
            {
                // Example: attack 4 gives num 3, and the temporary mod subtracts 3 attack and adds
                // 3 health, leaving attack 1.
                int num = otherCard.Attack - 1;
                otherCard.Anim.PlayTransformAnimation();
                otherCard.AddTemporaryMod(new CardModificationInfo(-num, num));
            }
            yield break;
        }

        public IEnumerator Checking()
        {
            // Polled every 0.2 seconds; any of these conditions failing ends the loop and removes
            // the effects.
            while (PlayableCard != null && !PlayableCard.Dead && PlayableCard.OnBoard &&
                PlayableCard.Slot != null && PlayableCard.gameObject != null && !PlayableCard.exitingBoard)
            {
                yield return new WaitForSeconds(0.2f);
            }
            SetSceneEffectsShown(false);
            yield break;
        }
    }
}
