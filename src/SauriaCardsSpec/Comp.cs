using DiskCardGame;
using InscryptionAPI.Card;
using InscryptionAPI.Dialogue;
using SauriaSigils;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
namespace SauriaCardsSpec
{
    /// <summary>
    /// Special behaviour that makes every other card with it on the same side strike back at the
    /// attacker when one of them takes damage.
    /// </summary>
    public class Comp : SpecialCardBehaviour
    {
        // This ability's ID
        public static SpecialTriggeredAbility ability;

        /// <summary>
        /// Shared by every Comp instance: while it is true, no Comp answers a damage event, so
        /// their counterattacks do not set off further counterattacks.
        /// </summary>
        public static bool NoOverlap;
        public static void Init()
        {
            ability = SpecialTriggeredAbilityManager.Add("Sauria", "Comp", typeof(Comp)).Id;
            DialogueEventGenerator.GenerateEvent("SauriaCompLearned", new List<CustomLine>() { (CustomLine)"There is strength in numbers." }, null);
            // Reset at load, so a flag left true when a previous run was cut off cannot block
            // every trigger.
            NoOverlap = false;
        }

        // This ability triggers when any other card deals damage
        public override bool RespondsToOtherCardDealtDamage(PlayableCard attacker, int amount, PlayableCard target)
        {
            // Make sure we're not overlapping with another Comp
            if (!NoOverlap)
            {
                // Only trigger if another card with this ability is on our side
                List<CardSlot> sameops = Singleton<BoardManager>.Instance.GetSlots(!PlayableCard.OpponentCard).FindAll((CardSlot x) => Util.CheckReal(x.Card, true, true) && x.Card != PlayableCard && x.Card.HasSpecialAbility(ability));
                // One Comp alone never responds; a second real card with this ability must be on
                // the same side.
                if (sameops.Count > 0)
                {
                    // Only respond if the attacker is not us
                    // or if we are dying
                    if (attacker != PlayableCard || !Util.CheckReal(PlayableCard, true, true))
                    {
                        // And if the target is on our side of the field
                        if (target.OpponentCard == PlayableCard.OpponentCard)
                        {
                            // And if said target has this ability
                            return target.HasSpecialAbility(ability);
                        }
                    }
                    // Otherwise we are the attacker
                    else
                    {
                        // When a living Comp is the attacker, its allies join in against the
                        // target it hit, whatever side that target is on.
                        return true;
                    }
                }
            }
            // Ensure we don't trigger
            return false;
        }

        // What happened when another card deals damage?
        public override IEnumerator OnOtherCardDealtDamage(PlayableCard attacker, int amount, PlayableCard target)
        {
            // Make sure we negate the overlapping
            NoOverlap = true;

            // Grab a card to hit
            CardSlot fromSlot = target.Slot;
            // If we were not the attacker
            if (attacker != PlayableCard)
            {
                // Swap to the attacker
                fromSlot = attacker.Slot;
            }

            // Only negate if we're not dying
            if (!PlayableCard.Dead)
            {
                // A dead card skips the animation but still sends its allies to attack.
                PlayableCard.Anim.StrongNegationEffect();
            }

            // Find all other cards with this ability on our side
            List<CardSlot> slots = Singleton<BoardManager>.Instance.GetSlots(!PlayableCard.OpponentCard).FindAll((CardSlot x) => Util.CheckReal(x.Card, true, true) && x.Card != PlayableCard && x.Card.HasSpecialAbility(ability));
            // The list is taken once, so a card that dies during an earlier attack in this loop is
            // still in it; the check below skips it.
            foreach (CardSlot slot in slots)
            {
                // Skip cards that are no longer real
                if (!Util.CheckReal(slot.Card, true, true))
                {
                    continue;
                }

                // Negate "Not Blind"
                CardModificationInfo mod = null;
                // This tests the triggering card for NotBlind but puts the negation on the ally
                // that is about to attack.
                if (PlayableCard.HasAbility(Ability.NotBlind))
                {
                    mod = new CardModificationInfo();
                    mod.negateAbilities.Add(Ability.NotBlind);
                    slot.Card.AddTemporaryMod(mod);
                }

                // Attack
                yield return Util.AttackCard(slot.Card.slot, fromSlot);
                
                //Reput negated
                if(mod != null)
                {
                    // The mod is taken off right after each attack, so every ally keeps NotBlind
                    // outside its own strike.
                    slot.Card.RemoveTemporaryMod(mod);
                }
            }

            // Play dialogue
            yield return DialogueEventGenerator.PlayDialogueEvent("SauriaCompLearned", 0.5f);

            // Stop preventing overlap
            NoOverlap = false;
            // If the routine stops before reaching the reset above, NoOverlap stays true and every
            // Comp trigger stays off until Init runs again.
            yield break;
        }
    }
}
