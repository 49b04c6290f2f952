/*
 * When this card moves from one board slot to another, it leaves a random card from the shared
 * dinos name list in the slot it left, carrying this card's condensed modifications, and then
 * plays a learned line. The response check and the coroutine test the same conditions.
 * SpawnCardOnSlot fills the old slot through CardToDraw. The face-down hooks let the slot trigger
 * fire while the card is face down.
 */
using DiskCardGame;
using InscryptionAPI.Card;
using InscryptionAPI.Dialogue;
using InscryptionAPI.Triggers;
using SauriaSigils;
using System.Collections;
using System.Collections.Generic;

namespace SauriaCardsSpec
{
    public class Noa : SpecialCardBehaviour, IActivateWhenFacedown, IOnCardAssignedToSlotContext
    {
        public static SpecialTriggeredAbility ability;

        /// <summary>
        /// Empty after Init, so CardToDraw needs at least one name here before a move triggers a
        /// spawn.
        /// </summary>
        public static List<string> dinos;

        public static new void Init()
        {
            ability = SpecialTriggeredAbilityManager.Add("Sauria", "Noa", typeof(Noa)).Id;
            DialogueEventGenerator.GenerateEvent("SauriaNoaLearned",
                new List<CustomLine>() { "It's not alone anymore." });
            dinos = new List<string>();
        }

        public bool RespondsToCardAssignedToSlotContext(PlayableCard card, CardSlot oldSlot, CardSlot newSlot)
        {
            // Requiring both slots to be non-null limits this to moves on the board. The old slot
            // must be empty or still report this card.
            return
                oldSlot != null && newSlot != null && PlayableCard.OnBoard && card == PlayableCard && (
                    oldSlot.Card == null || oldSlot.Card == PlayableCard
                );
        }

        public IEnumerator OnCardAssignedToSlotContext(PlayableCard card, CardSlot oldSlot, CardSlot newSlot)
        {
            // Tested again when the coroutine runs, so nothing spawns if another card has taken
            // the old slot in the meantime.
            if (PlayableCard.OnBoard && card == PlayableCard && (oldSlot.Card == null || oldSlot.Card == PlayableCard))
            {
                yield return SpawnCardOnSlot(oldSlot);
            }
            yield break;
        }

        private IEnumerator SpawnCardOnSlot(CardSlot slot)
        {
            CardInfo card = CardToDraw;
            yield return BoardManager.Instance.CreateCardInSlot(card, slot, 0.15f, true);

            yield return DialogueEventGenerator.PlayDialogueEvent("SauriaNoaLearned");
            yield break;
        }

        public CardInfo CardToDraw
        {
            get
            {
                CardInfo card = CardLoader.GetCardByName(Util.SeededRandomElement(dinos, -1));
                card.mods.Add(Util.CondenseMods(PlayableCard, null, true));
                return card;
            }
        }

        /// <summary>
        /// Only the OpponentQueueEmpty trigger fires while face down, but every custom trigger,
        /// including the slot assignment, does.
        /// </summary>
        public bool ShouldTriggerWhenFaceDown(Trigger trigger, object[] objects) => trigger == Trigger.OpponentQueueEmpty;

        public bool ShouldTriggerCustomWhenFaceDown(System.Type customTrigger) => true;
    }
}
