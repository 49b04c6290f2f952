/*
 * Adds a special triggered ability that reacts when a card on its owner's side is drawn, as long
 * as SauriaSigils.Util.CheckReal accepts this card. The drawn card gets a temporary RandomAbility,
 * is lifted above the hand and flipped. The flip's callback, Activate, resolves that ability and
 * counts draws toward an achievement. The card field carries the drawn card from OnOtherCardDrawn
 * to Activate.
 */
using System.Collections;
using System.Collections.Generic;
using BepInEx.Configuration;
using UnityEngine;
using DiskCardGame;
using InscryptionAPI.Helpers;
using InscryptionAPI.Card;
using Pixelplacement;
using InscryptionAPI.Dialogue;

namespace SauriaCardsSpec
{
	public class Philo : SpecialCardBehaviour
	{
		public static void Init()
		{
			// The Id returned by the manager is cached in the static ability field.
			ability = SpecialTriggeredAbilityManager.Add("Sauria", "Philo", typeof(Philo)).Id;
			SauriaSigils.DialogueEventGenerator.GenerateEvent("SauriaPhiloLearned", new List<CustomLine> { "So many questions to ask." });
		}

		public static SpecialTriggeredAbility ability;

		public int question = 0;
		public PlayableCard card;

		public void Activate()
		{
			if (card != null)
			{
				// OnDrawn is called by hand on every RandomAbility entry in the card's trigger
				// handler, so a card holding several resolves each one.
				foreach(var abil in card.TriggerHandler.triggeredAbilities) if (abil.Item1 == Ability.RandomAbility)
						(abil.Item2 as RandomAbility).OnDrawn();

				question++;
				// question counts per behaviour instance, and the unlock call repeats on every
				// activation from the tenth on.
				if (question >= 10 && !base.PlayableCard.OpponentCard) SauriaSigilsAch.AchievementsMain.Unlocked(SauriaSigilsAch.AchievementsSaveMain.Philo, SauriaSigilsAch.AchievementsMain.Philo);
			}
		}

		public override IEnumerator OnOtherCardDrawn(PlayableCard card)
		{
			// The field is assigned before the flip because Activate runs later as a callback and
			// reads it.
			this.card = card;
			CardModificationInfo tempMod = new CardModificationInfo().AddAbilities(Ability.RandomAbility);
			card.AddTemporaryMod(tempMod);
			(Singleton<PlayerHand>.Instance as PlayerHand3D).MoveCardAboveHand(card);
			yield return card.FlipInHand(Activate);
			yield break;
		}

		public override bool RespondsToOtherCardDrawn(PlayableCard card)
		{
			return SauriaSigils.Util.CheckReal(base.PlayableCard, true, true) && card.OpponentCard == base.PlayableCard.OpponentCard;
		}
	}
}
