/*
 * Spawns a copy of this card whenever another card with either Burning sigil dies, on either side
 * of the board. SpawnCardOnSlot moves the target to the owner's side of the death lane. It creates
 * the copy there only if that slot is empty, and then plays the learned line.
 */
using DiskCardGame;
using InscryptionAPI.Card;
using InscryptionAPI.Dialogue;
using NevernamedsSigils;
using AllTheSigils;
using SauriaSigils;
using System.Collections;
using System.Collections.Generic;

namespace SauriaCardsSpec
{
    public class Pyro : SpecialCardBehaviour
    {
        public static SpecialTriggeredAbility ability;

        public static new void Init()
        {
            ability = SpecialTriggeredAbilityManager.Add("Sauria", "Pyro", typeof(Pyro)).Id;
            DialogueEventGenerator.GenerateEvent("SauriaPyroLearned",
                new List<CustomLine>() { "Another beast rises from its ashes." });
        }

        public override IEnumerator OnOtherCardDie(PlayableCard card, CardSlot deathSlot, bool fromCombat, PlayableCard killer)
        {
            yield return SpawnCardOnSlot(deathSlot);
            yield break;
        }

        public override bool RespondsToOtherCardDie(PlayableCard card, CardSlot deathSlot, bool fromCombat, PlayableCard killer)
        {
            return card.HasAbility(Burning.ability) || card.HasAbility(void_Burning.ability);
        }

        /// <summary>
        /// Each read clones this card's own Info, so every spawn gets its own CardInfo.
        /// </summary>
        public CardInfo CardToDraw => PlayableCard.Info.Clone() as CardInfo;

        private IEnumerator SpawnCardOnSlot(CardSlot slot)
        {
            CardInfo card = CardToDraw;
            // Example: a player-owned card sees an opponent card die. IsPlayerSlot false equals
            // OpponentCard false, so the target becomes the player slot across that lane.
            if (slot.IsPlayerSlot == PlayableCard.OpponentCard) slot = slot.opposingSlot;
            // After the move above, this mainly stops a spawn onto an occupied slot.
            if (slot.IsPlayerSlot != PlayableCard.OpponentCard && slot.Card == null)
            {
                yield return BoardManager.Instance.CreateCardInSlot(card, slot, 0.15f, true);

                yield return DialogueEventGenerator.PlayDialogueEvent("SauriaPyroLearned");
            }
            yield break;
        }
    }
}
