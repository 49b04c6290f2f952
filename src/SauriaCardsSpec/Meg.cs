/*
 * Raises a lagging card's attack by one at the end of each turn taken by the side opposing its
 * owner, with a negation flash and a spoken line. Init registers the behaviour and its dialogue,
 * and the turn-end check gates the coroutine.
 */
using DiskCardGame;
using InscryptionAPI.Card;
using InscryptionAPI.Dialogue;
using SauriaSigils;
using System.Collections;
using System.Collections.Generic;

namespace SauriaCardsSpec
{
    public class Meg : SpecialCardBehaviour
    {
        public static SpecialTriggeredAbility ability;

        public static new void Init()
        {
            ability = SpecialTriggeredAbilityManager.Add("Sauria", "Meg", typeof(Meg)).Id;
            DialogueEventGenerator.GenerateEvent("SauriaMegLearned",
                new List<CustomLine>() { "It still clings to its glory, unwilling to be surpassed." });
        }

        public override bool RespondsToTurnEnd(bool playerTurnEnd)
        {
            // OpponentCard == playerTurnEnd selects the opposing side's turn end. Example: with
            // Info attack 3 and current attack 1, two turn ends give 2 and then 3, and it stops
            // there; a card with Info attack 1 still climbs to 2.
            return
                PlayableCard.OpponentCard == playerTurnEnd &&
                PlayableCard.OnBoard &&
                (
                    PlayableCard.Attack < Card.Info.Attack ||
                    PlayableCard.Attack < 2
                );
        }

        public override IEnumerator OnTurnEnd(bool playerTurnEnd)
        {
            ViewManager.Instance.SwitchToView(View.Board, false, false);
            Card.Anim.StrongNegationEffect();
            PlayableCard.AddTemporaryMod(new CardModificationInfo(1, 0));
            yield return DialogueEventGenerator.PlayDialogueEvent("SauriaMegLearned");
            yield break;
        }
    }
}
