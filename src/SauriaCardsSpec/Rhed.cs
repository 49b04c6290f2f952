/*
 * Gives a card a one-time retaliation: the first time it takes damage from a known source, it
 * plays a transform animation, gains a pixel stamp look, puts a temporary mod with three abilities
 * on the attacker, and then plays its dialogue line.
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
    public class Rhed : SpecialCardBehaviour
    {
        public static SpecialTriggeredAbility ability;

        public bool activated = false;

        public static void Init()
        {
            ability = SpecialTriggeredAbilityManager.Add("Sauria", "Rhed", typeof(Rhed)).Id;
            DialogueEventGenerator.GenerateEvent("SauriaRhedLearned", new List<CustomLine>() { "A fatal mistake." }, null);
        }

        public override bool RespondsToTakeDamage(PlayableCard source)
        {
            // Only the flag is checked here; a null source is filtered in OnTakeDamage and leaves
            // the flag unset, so a later hit can still trigger.
            return !activated;
        }

        public override IEnumerator OnTakeDamage(PlayableCard source)
        {
            if (source != null && !activated)
            {
                PlayableCard.Anim.PlayTransformAnimation();
                PlayableCard.ApplyAppearanceBehaviours(new List<CardAppearanceBehaviour.Appearance> { CardAppearanceBehaviour.Appearance.PixelStamp });
                source.AddTemporaryMod(new CardModificationInfo() { abilities = { Ability.DebuffEnemy, NevernamedsSigils.Sentriple.ability, AllTheSigils.void_Toxin_Sickness.ability } });
                source.RenderCard();
                activated = true;
                yield return DialogueEventGenerator.PlayDialogueEvent("SauriaRhedLearned", 0.5f);
            }
            yield break;
        }
    }
}
