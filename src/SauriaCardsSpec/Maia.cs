/*
 * When this card moves from one occupied slot to another, a "Sauria_Egg" card is created in the
 * slot it left. The egg carries a mod that Util.CondenseMods builds from this card plus one more
 * health, and the "SauriaMaiaLearned" line plays after the egg is placed.
 */
using System.Collections;
using System.Collections.Generic;
using DiskCardGame;
using InscryptionAPI.Card;
using InscryptionAPI.Dialogue;
using InscryptionAPI.Triggers;
using SauriaSigils;
using UnityEngine;

namespace SauriaCardsSpec
{
	public class Maia : SpecialCardBehaviour, IOnCardAssignedToSlotContext
	{
		public static SpecialTriggeredAbility ability;
		public static void Init()
		{
			ability = SpecialTriggeredAbilityManager.Add("Sauria", "Maia", typeof(Maia)).Id;
            DialogueEventGenerator.GenerateEvent("SauriaMaiaLearned", new List<CustomLine> { "Looks like it left something precious." });
        }

		public bool RespondsToCardAssignedToSlotContext(PlayableCard card, CardSlot oldSlot, CardSlot newSlot)
		{
			// The old slot must still hold this card or be empty, so a move into a slot something
			// else has already taken does not trigger.
			return oldSlot != null && newSlot != null && base.PlayableCard.OnBoard &&
                card == base.PlayableCard && (oldSlot.Card == card || oldSlot.Card == null);
		}

		public IEnumerator OnCardAssignedToSlotContext(PlayableCard card, CardSlot oldSlot, CardSlot newSlot)
		{
            // The board can change between the response check and this call, so the conditions are
            // tested again before spawning.
            if (base.PlayableCard.OnBoard && card == base.PlayableCard &&
                (oldSlot.Card == null || oldSlot.Card == base.PlayableCard))
			{
				yield return SpawnCardOnSlot(oldSlot);
			}
			yield break;
		}

		public CardInfo CardToDraw
		{
			get
			{
				CardInfo cardInfo = CardLoader.GetCardByName("Sauria_Egg");
				cardInfo.mods.Add(Util.CondenseMods(PlayableCard));
                // The extra mod adds 1 health and no attack on top of the condensed mods.
                cardInfo.mods.Add(new CardModificationInfo(0, 1));
                return cardInfo;
			}
		}

		private IEnumerator SpawnCardOnSlot(CardSlot slot)
		{
			CardInfo Card = CardToDraw;
			yield return Singleton<BoardManager>.Instance.CreateCardInSlot(Card, slot, 0.15f, true);
			yield return DialogueEventGenerator.PlayDialogueEvent("SauriaMaiaLearned", 0.5f);
			yield break;
		}

	}
}
