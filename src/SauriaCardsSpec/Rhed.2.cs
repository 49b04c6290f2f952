/*
 * Once per card, the first hit from another card turns the target into a trap: the target glows
 * red, and the attacker gets a temporary mod with three sigils. A dialogue line follows. Init must
 * run first so that the ability id and the dialogue event exist.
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
    public class Rhed : SpecialCardBehaviour
    {
        public static SpecialTriggeredAbility ability;

        public static void Init()
        {
            ability = SpecialTriggeredAbilityManager.Add("Sauria", "Rhed", typeof(Rhed)).Id;

            DialogueEventGenerator.GenerateEvent("SauriaRhedLearned", new List<CustomLine>
            {
                "A fatal mistake."
            });
        }

        /// <summary>
        /// This is kept per instance and only ever set to true, so each card fires the effect at
        /// most once.
        /// </summary>
        public bool activated;

        public override bool RespondsToTakeDamage(PlayableCard source)
        {
            return !activated;
        }

        public override IEnumerator OnTakeDamage(PlayableCard source)
        {
            // Damage with no source card still passes RespondsToTakeDamage but does nothing here
            // and leaves activated false, so a later hit from a card can still fire it.
            if (!activated && source != null)
            {
                PlayableCard.Anim.PlayTransformAnimation();
                PlayableCard.ApplyAppearanceBehaviours(new() { CardAppearanceBehaviour.Appearance.RedEmission });
                CardModificationInfo mod = new();
                mod.AddAbilities(Ability.DrawCopyOnDeath, Sentriple.ability, void_Toxin_Sickness.ability);
                source.AddTemporaryMod(mod);
                source.RenderCard();
                activated = true;

                yield return DialogueEventGenerator.PlayDialogueEvent("SauriaRhedLearned");
            }
            yield break;
        }
    }
}
