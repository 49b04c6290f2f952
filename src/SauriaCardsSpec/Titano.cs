/*
 * Makes a card quake on arrival: each living card in the opposing slots takes 1 damage in turn,
 * then a dialogue line plays. It also clears any negation of the Quake sigil from this card's
 * modifications. A player-owned copy does this at the end of the player's turn, and an
 * opponent-owned copy at the player's upkeep. Init must run first.
 */
using DiskCardGame;
using InscryptionAPI.Card;
using InscryptionAPI.Dialogue;
using SauriaSigils;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace SauriaCardsSpec
{
    public class Titano : SpecialCardBehaviour
    {
        public static SpecialTriggeredAbility ability;
        public static void Init()
        {
            ability = SpecialTriggeredAbilityManager.Add("Sauria", nameof(Titano), typeof(Titano)).Id;
            DialogueEventGenerator.GenerateEvent("SauriaTitanoLearned", new List<CustomLine> { "Such is the might of a titan." });
        }
        public override bool RespondsToResolveOnBoard()
        {
            // Fires only when at least one living opposing card exists, so the sound, shake and
            // thump below are skipped otherwise.
            return Singleton<BoardManager>.Instance.GetSlots(PlayableCard.OpponentCard).FindAll(x => x.Card != null && !x.Card.Dead).Count > 0;
        }
        public override IEnumerator OnResolveOnBoard()
        {
            AudioController.Instance.PlaySound3D("sauria_quake", MixerGroup.TableObjectsSFX, base.Card.transform.position, 1f, 0f, null, null, null, null, false);
            Singleton<CameraEffects>.Instance.Shake(0.6f, 0.4f);
            Singleton<TableVisualEffectsManager>.Instance.ThumpTable(1f);

            PlayableCard.Anim.StrongNegationEffect();

            List<CardSlot> list = new List<CardSlot>();
            // This snapshot is taken before any damage, so each slot is rechecked in the loop,
            // since an earlier hit can kill or remove cards.
            list.AddRange(Singleton<BoardManager>.Instance.GetSlots(PlayableCard.OpponentCard).FindAll(x => x.Card != null && !x.Card.Dead));
            if (list.Count > 0)
            {
                // Stops once Titano itself dies. With three targets, if the second hit kills
                // Titano, the third card takes no damage.
                for (int i = 0; i < list.Count && !PlayableCard.Dead; i++)
                {
                    if (list[i].Card != null && !list[i].Card.Dead && !PlayableCard.Dead)
                    {
                        list[i].Card.Anim.StrongNegationEffect();
                        yield return list[i].Card.TakeDamage(1, null);
                    }
                }
                yield return DialogueEventGenerator.PlayDialogueEvent("SauriaTitanoLearned", 0.5f);
            }
            yield break;
        }
        public override bool RespondsToTurnEnd(bool playerTurnEnd)
        {
            // With OpponentCard false, the middle test reduces to playerTurnEnd being true. The
            // card must also have Quake negated by some modification.
            return !this.PlayableCard.OpponentCard && PlayableCard.OpponentCard != playerTurnEnd && PlayableCard.OnBoard && this.PlayableCard.AllCardModificationInfos().Exists(x => x.negateAbilities.Contains(Quake.ability));
        }
        public override IEnumerator OnTurnEnd(bool playerTurnEnd)
        {
            Singleton<ViewManager>.Instance.SwitchToView(View.Board, false, false);
            
            this.PlayableCard.Anim.StrongNegationEffect();
            // Removes Quake from every modification's negate list, and RenderCard then redraws the
            // card with the sigil active.
            foreach (CardModificationInfo info in this.PlayableCard.AllCardModificationInfos())
                info.negateAbilities.RemoveAll(x => x == Quake.ability);

            this.PlayableCard.RenderCard();

            // Started separately, so the trigger returns without waiting for the dialogue.
            this.PlayableCard.StartCoroutine(DialogueEventGenerator.PlayDialogueEvent("SauriaTitanoLearned", 0.5f));
            yield break;
        }
        public override bool RespondsToUpkeep(bool playerUpkeep)
        {
            // Does not check whether Quake is negated. When it is not, RemoveAll removes nothing,
            // but the animation and dialogue still play.
            return PlayableCard.OpponentCard && playerUpkeep;
        }
        public override IEnumerator OnUpkeep(bool playerUpkeep)
        {
            Singleton<ViewManager>.Instance.SwitchToView(View.Board, false, false);
            this.PlayableCard.Anim.StrongNegationEffect();
            foreach (CardModificationInfo info in this.PlayableCard.AllCardModificationInfos())
                info.negateAbilities.RemoveAll(x => x == Quake.ability);

            this.PlayableCard.RenderCard();

            this.PlayableCard.StartCoroutine(DialogueEventGenerator.PlayDialogueEvent("SauriaTitanoLearned", 0.5f));
            yield break;
        }
    }
}
