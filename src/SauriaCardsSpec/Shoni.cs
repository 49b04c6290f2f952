/*
 * While this card is on the board and alive, any other card that resolves without BuffNeighbours
 * gets a temporary BuffNeighbours mod and a dialogue line. Cards that already have the sigil are
 * skipped, so repeats do not stack the mod.
 */
using DiskCardGame;
using InscryptionAPI.Card;
using InscryptionAPI.Dialogue;
using SauriaSigils;
using System.Collections;
using System.Collections.Generic;

namespace SauriaCardsSpec
{
    public class Shoni : SpecialCardBehaviour, IActivateWhenFacedown
    {
        public static SpecialTriggeredAbility ability;

        public static void Init()
        {
            ability = SpecialTriggeredAbilityManager.Add("Sauria", "Shoni", typeof(Shoni)).Id;

            DialogueEventGenerator.GenerateEvent("SauriaShoniLearned", new List<CustomLine>
            {
                "Everything will be dragged to the depths."
            });
        }

        public override bool RespondsToOtherCardResolve(PlayableCard otherCard)
        {
            // The BuffNeighbours test is checked again in OnOtherCardResolve before the mod is
            // added.
            return !otherCard.HasAbility(Ability.BuffNeighbours) && PlayableCard.OnBoard && !PlayableCard.Dead;
        }

        public override IEnumerator OnOtherCardResolve(PlayableCard otherCard)
        {
            if (!otherCard.HasAbility(Ability.BuffNeighbours))
            {
                otherCard.Anim.PlayTransformAnimation();
                otherCard.AddTemporaryMod(new CardModificationInfo().AddAbilities(Ability.BuffNeighbours));
                otherCard.RenderCard();
                yield return DialogueEventGenerator.PlayDialogueEvent("SauriaShoniLearned");
            }
            yield break;
        }

        /// <summary>
        /// When face down, the only standard trigger this behaviour answers is ResolveOnBoard,
        /// while every custom trigger passes.
        /// </summary>
        public bool ShouldTriggerWhenFaceDown(Trigger trigger, object[] objects) => trigger == Trigger.ResolveOnBoard;
        public bool ShouldTriggerCustomWhenFaceDown(System.Type customTrigger) => true;
    }
}
