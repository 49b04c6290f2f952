/*
 * At the end of its own side's turn, the void_Thief sigil is removed from this card's hidden
 * ability list. This happens only if the card is on the board, still has that hidden entry and has
 * at most four abilities in all. The card's void_Thief trigger instances are then re-armed by
 * clearing hasStolen, and a dialogue line plays.
 */
using AllTheSigils;
using DiskCardGame;
using InscryptionAPI.Card;
using InscryptionAPI.Dialogue;
using NevernamedsSigils;
using SauriaSigils;
using System.Collections;
using System.Collections.Generic;

namespace SauriaCardsSpec
{
    public class Sino : SpecialCardBehaviour
    {
        public static SpecialTriggeredAbility ability;

        public static void Init()
        {
            ability = SpecialTriggeredAbilityManager.Add("Sauria", "Sino", typeof(Sino)).Id;

            DialogueEventGenerator.GenerateEvent("SauriaSinoLearned", new List<CustomLine>
            {
                "It's not satisfied with its stolen goods just yet."
            });
        }

        public override bool RespondsToTurnEnd(bool playerTurnEnd)
        {
            // OpponentCard != playerTurnEnd picks the owner's turn. A player card (OpponentCard
            // false) fires when playerTurnEnd is true, and an opponent card fires when it is
            // false.
            return PlayableCard.OpponentCard != playerTurnEnd && PlayableCard.OnBoard && PlayableCard.Status.hiddenAbilities.Contains(void_Thief.ability) && PlayableCard.AllAbilities().Count <= 4;
        }

        public override IEnumerator OnTurnEnd(bool playerTurnEnd)
        {
            Singleton<ViewManager>.Instance.SwitchToView(View.Default);
            PlayableCard.Anim.StrongNegationEffect();
            PlayableCard.Status.hiddenAbilities.RemoveAll(x => x == void_Thief.ability);
            // Only void_Thief triggers have hasStolen reset. Any other triggered ability on the
            // card is left as it is.
            foreach (var a in PlayableCard.TriggerHandler.triggeredAbilities)
                if (a.Item1 == void_Thief.ability)
                    (a.Item2 as void_Thief).hasStolen = false;
            PlayableCard.RenderCard();

            yield return DialogueEventGenerator.PlayDialogueEvent("SauriaSinoLearned");
            yield break;
        }
    }
}
