/*
 * Lets a card copy itself when another card bearing either Burning sigil dies. The death slot is
 * mapped onto this card's side of the board, and a clone of this card's CardInfo is created there,
 * or in a random slot whose card fails Util.CheckReal when the mapping lands on this card's own
 * slot. Each spawn is followed by the dialogue line registered in Init, which must run first.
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
    public class Pyro : SpecialCardBehaviour
    {
        public static SpecialTriggeredAbility ability;

        public static void Init()
        {
            ability = SpecialTriggeredAbilityManager.Add("Sauria", "Pyro", typeof(Pyro)).Id;
            DialogueEventGenerator.GenerateEvent("SauriaPyroLearned", new List<CustomLine>() { "Another beast rises from its ashes." }, null);
        }
        public override bool RespondsToOtherCardDie(PlayableCard card,
            CardSlot deathSlot, bool fromCombat, PlayableCard killer)
        {
            // Fires only while this card passes Util.CheckReal and the dying card carries one of
            // the two Burning abilities; other deaths are ignored.
            return Util.CheckReal(this.PlayableCard) && (card.HasAbility(NevernamedsSigils.Burning.ability) || card.HasAbility(AllTheSigils.void_Burning.ability));
        }

        public CardInfo CardToDraw => this.PlayableCard.Info.Clone() as CardInfo;

        public override IEnumerator OnOtherCardDie(PlayableCard card,
            CardSlot deathSlot, bool fromCombat, PlayableCard killer)
        {
            yield return this.SpawnCardOnSlot(deathSlot);
            yield break;
        }

        private IEnumerator SpawnCardOnSlot(CardSlot slot)
        {
            if (Util.CheckReal(this.PlayableCard))
            {
                CardInfo card = this.CardToDraw;
                // A death on the opposite side is mirrored across the board, so the spawn always
                // targets this card's own row.
                if (slot.IsPlayerSlot && !PlayableCard.Slot.IsPlayerSlot || !slot.IsPlayerSlot && PlayableCard.Slot.IsPlayerSlot)
                {
                    slot = slot.opposingSlot;
                }
                // For example, a burning card dying straight across from this card mirrors onto
                // this card's slot, so a random slot on this side is chosen instead; with none
                // available, nothing spawns.
                if (slot == PlayableCard.Slot)
                {
                    List<CardSlot> opponentSlots = BoardManager.Instance.GetSlots(slot.IsPlayerSlot).FindAll(x => x != null ? !Util.CheckReal(x.Card, true, true) : false);
                    if (opponentSlots.Count == 0)
                    {
                        yield break;
                    }
                    slot = Util.RandomElement(opponentSlots);
                    yield return BoardManager.Instance.CreateCardInSlot(card, slot, 0.15f, true);
                    yield return DialogueEventGenerator.PlayDialogueEvent("SauriaPyroLearned", 0.5f);
                    yield break;
                }
                // An occupied target slot is left alone and no dialogue plays.
                if (slot.Card == null)
                {
                    yield return BoardManager.Instance.CreateCardInSlot(card, slot, 0.15f);
                    yield return DialogueEventGenerator.PlayDialogueEvent("SauriaPyroLearned", 0.5f);
                }
            }
            yield break;
        }
    }
}
