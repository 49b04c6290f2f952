/*
 * When the card resolves on the board, it fills every slot on its own side that is empty at that
 * moment with clones of its CardInfo, each with a quake sound, camera shake and table thump. It
 * then unlocks the view and plays its dialogue. The static active flag is shared by every instance
 * and stays set for the whole spawn loop, so no Shan can start a second fill while one is running.
 */
using System.Collections;
using System.Collections.Generic;
using SauriaSigils;
using UnityEngine;
using DiskCardGame;
using InscryptionAPI.Card;
using InscryptionAPI.Dialogue;

namespace SauriaCardsSpec
{
    public class Shan : SpecialCardBehaviour
    {
        public static SpecialTriggeredAbility ability;

        public static bool active = false;

        public static void Init()
        {
            ability = SpecialTriggeredAbilityManager.Add("Sauria", "Shan", typeof(Shan)).Id;
            DialogueEventGenerator.GenerateEvent("SauriaShanLearned", new List<CustomLine>() { "Can you feel the ground beneath your feet rumble?" }, null);
        }

        public override bool RespondsToResolveOnBoard()
        {
            return !active && BoardManager.Instance.GetSlots(!base.PlayableCard.OpponentCard).FindAll(x => x.Card == null).Count > 0;
        }

        public override IEnumerator OnResolveOnBoard()
        {
            // The empty slots are gathered once before spawning, so clones placed during the loop
            // never change which slots are filled.
            List<CardSlot> slots = BoardManager.Instance.GetSlots(!base.PlayableCard.OpponentCard).FindAll(x => x.Card == null);
            if (slots.Count > 0 && !active)
            {
                active = true;
                // The view stays locked after this switch until every clone has been placed.
                ViewManager.Instance.SwitchToView(View.BoardCentered, immediate: false, lockAfter: true);
                AudioController.Instance.PlaySound3D("sauria_quake", MixerGroup.TableObjectsSFX, base.PlayableCard.transform.position, 0.4f);
                CameraEffects.Instance.Shake(0.5f, 0.3f);
                TableVisualEffectsManager.Instance.ThumpTable(0.5f);
                foreach (CardSlot casl in slots)
                {
                    yield return SpawnCardOnSlot(casl);
                    // Each spawn is spaced by a quarter second, so three empty slots add about
                    // 0.75 seconds before the dialogue.
                    yield return new WaitForSeconds(0.25f);
                }
                ViewManager.Instance.Controller.LockState = ViewLockState.Unlocked;
                yield return DialogueEventGenerator.PlayDialogueEvent("SauriaShanLearned", 0.5f);
                active = false;
            }
        }

        public CardInfo CardToDraw => this.PlayableCard.Info.Clone() as CardInfo;

        private IEnumerator SpawnCardOnSlot(CardSlot slot)
        {
            CardInfo card = this.CardToDraw;
            AudioController.Instance.PlaySound3D("sauria_quake", MixerGroup.TableObjectsSFX, slot.transform.position, 0.4f);
            CameraEffects.Instance.Shake(0.5f, 0.3f);
            TableVisualEffectsManager.Instance.ThumpTable(0.5f);
            yield return BoardManager.Instance.CreateCardInSlot(card, slot, 0.15f, true);
            yield break;
        }
    }
}
