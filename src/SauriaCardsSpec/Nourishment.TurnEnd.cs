/*
 * Lifts the negation of this sigil at the end of its owner's turn. The turn-end check looks for
 * any card modification that negates the ability. The handler strips the ability from every such
 * modification, redraws the card and plays a dialogue event. Since the handler clears what the
 * check looks for, it fires once per negation.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DiskCardGame;
using InscryptionAPI.Card;
using InscryptionAPI.Dialogue;
using SauriaCardsMain;
using SauriaSigils;
using SauriaSigilsAch;
using UnityEngine;

namespace SauriaCardsSpec
{
    public partial class Nourishment : BloodActivatedSigils
    {
        /// <summary>
        /// Only fires for SauriaEggI cards, on their owner's turn end, and only while a negating
        /// mod sits on the card, temporary or permanent.
        /// </summary>
        public override bool RespondsToTurnEnd(bool playerTurnEnd)
        {
            CardModificationInfo nourishment = Card.AllCardModificationInfos().Find((CardModificationInfo x) => x.negateAbilities.Contains(ability));
            // A player card has OpponentCard false, so it fires when playerTurnEnd is true, and an
            // opponent card fires when it is false.
            return Indominus && Card.OpponentCard != playerTurnEnd && Card.OnBoard && nourishment is not null;
        }

        public override IEnumerator OnTurnEnd(bool playerTurnEnd)
        {
            Singleton<ViewManager>.Instance.SwitchToView(View.Board, false, false);
            foreach (CardModificationInfo item in Card.AllCardModificationInfos().FindAll((CardModificationInfo x) => x.negateAbilities.Contains(ability)))
            {
                // Removes every copy from each matching mod, so none is left for the next turn-end
                // check.
                item.negateAbilities.RemoveAll((Ability x) => x == ability);
            }

            Card.RenderCard();
            yield return DialogueEventGenerator.PlayDialogueEvent("SauriaEggILearned");
        }

        private void PlayTheSound()
        {
            // Plays the sound at the card's world position, then shakes the camera.
            AudioController.Instance.PlaySound3D("sauria_indominus", MixerGroup.TableObjectsSFX, Card.transform.position, 2, 0, null, null, null, null, false);
            Singleton<CameraEffects>.Instance.Shake(0.5f, 1f);
        }

        private void PlayTheSound1()
        {
            AudioController.Instance.PlaySound3D("sauria_indominus", MixerGroup.TableObjectsSFX, Card.transform.position, 2, 0, null, null, null, null, false);
            Singleton<CameraEffects>.Instance.Shake(0.5f, 1f);
        }
    }
}
