/*
 * When the card resolves on the board, each empty slot on its own side is filled with a fresh
 * clone of the card. Each spawn has a quake sound, a camera shake and a table thump, and a
 * dialogue line plays at the end. The static active flag is shared by every Shan instance. While a
 * fill is running, no Shan responds to resolving, and this includes the clones being spawned.
 */
using DiskCardGame;
using InscryptionAPI.Card;
using InscryptionAPI.Dialogue;
using InscryptionAPI.Helpers;
using SauriaSigils;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace SauriaCardsSpec
{
    public class Shan : SpecialCardBehaviour
    {
        public static SpecialTriggeredAbility ability;
        /// <summary>
        /// This is static, so it is shared across all instances. It is set for the whole fill and
        /// cleared only once the dialogue has finished.
        /// </summary>
        public static bool active;

        public static void Init()
        {
            ability = SpecialTriggeredAbilityManager.Add("Sauria", "Shan", typeof(Shan)).Id;

            DialogueEventGenerator.GenerateEvent("SauriaShanLearned", new List<CustomLine>
            {
                "Can you feel the ground beneath your feet rumble?"
            });
        }

        public override bool RespondsToResolveOnBoard()
        {
            // GetSlots(!OpponentCard) gives this card's own side: the player's slots for a player
            // card and the opponent's slots otherwise.
            if (!active)
                return Singleton<BoardManager>.Instance.GetSlots(!PlayableCard.OpponentCard).FindAll(x => x.Card == null).Count > 0;
            return false;
        }

        public override IEnumerator OnResolveOnBoard()
        {
            List<CardSlot> emptySlots = Singleton<BoardManager>.Instance.GetSlots(!PlayableCard.OpponentCard).FindAll(x => x.Card == null);
            // The checks are repeated because the board or the flag may have changed since
            // RespondsToResolveOnBoard was asked.
            if (emptySlots.Count > 0 && !active)
            {
                active = true;
                // This moves the camera to the default table view so the quake effects are
                // visible.
                Singleton<ViewManager>.Instance.SwitchToView(View.Default, false, true);
                AudioController.Instance.PlaySound3D("sauria_quake", MixerGroup.TableObjectsSFX, PlayableCard.transform.position, volume: 0.4f);
                Singleton<CameraEffects>.Instance.Shake(0.5f, 0.3f);
                Singleton<TableVisualEffectsManager>.Instance.ThumpTable(0.5f);

                foreach(CardSlot slot in emptySlots)
                {
                    // Slots are filled one at a time, with a 0.25 second pause after each. With
                    // three empty slots, three clones appear over at least 0.75 seconds.
                    yield return SpawnCardOnSlot(slot);

                    yield return new WaitForSeconds(0.25f);
                }

                Singleton<ViewManager>.Instance.Controller.LockState = ViewLockState.Unlocked;
                yield return DialogueEventGenerator.PlayDialogueEvent("SauriaShanLearned");

                active = false;
            }
            yield break;
        }

        IEnumerator SpawnCardOnSlot(CardSlot slot)
        {
            CardInfo card = CardToDraw;

            AudioController.Instance.PlaySound3D("sauria_quake", MixerGroup.TableObjectsSFX, slot.transform.position, volume: 0.4f);
            Singleton<CameraEffects>.Instance.Shake(0.5f, 0.3f);
            Singleton<TableVisualEffectsManager>.Instance.ThumpTable(0.5f);

            yield return Singleton<BoardManager>.Instance.CreateCardInSlot(card, slot, 0.15f);
            yield break;
        }

        /// <summary>
        /// Clone is called on every read, so each spawned card gets its own CardInfo rather than
        /// sharing this card's.
        /// </summary>
        public CardInfo CardToDraw => PlayableCard.Info.Clone() as CardInfo;
    }
}
