/*
 * Card behaviour that grows through kills: when its card kills another card, that card gains one
 * health, then every living Feline-tribe card on its side gains one too, with short pauses and a
 * dialogue line if any was found. Init registers the ability and dialogue event and must run
 * first.
 */
using System.Collections.Generic;
using DiskCardGame;
using UnityEngine;
using InscryptionAPI;
using InscryptionAPI.Card;
using InscryptionAPI.Helpers;
using InscryptionAPI.Guid;
using InscryptionAPI.Ascension;
using SauriaSigils;
using InscryptionAPI.Dialogue;
using System.Collections;
using InscryptionAPI.Encounters;
using BepInEx;
using BepInEx.Logging;
using InscryptionAPI.Card;
using UnityEngine;
using DiskCardGame;
using Pixelplacement;
using InscryptionAPI.Dialogue;
using HarmonyLib;
using InscryptionAPI;
using InscryptionAPI.Card;
using Pixelplacement;
using System.Collections.Generic;
using InscryptionAPI.Card;
using InscryptionAPI;
using UnityEngine;
using InscryptionAPI.Encounters;
using DiskCardGame;
using BepInEx;

namespace SauriaCardsSpec
{
	public class Homot : SpecialCardBehaviour
	{
		public static SpecialTriggeredAbility ability;

		public static void Init()
		{
			ability = SpecialTriggeredAbilityManager.Add("Sauria","Homot", typeof(Homot)).Id;

			DialogueEventGenerator.GenerateEvent("SauriaHomotLearned",
				new List<CustomLine>
				{
					"A feast for its kin.",
				}
				);
		}

		public override bool RespondsToOtherCardDie(PlayableCard card, CardSlot deathSlot, bool fromCombat, PlayableCard killer)
		{
			// Triggers only when this card is the recorded killer of the dying card.
			return killer == base.PlayableCard;
		}

		public override IEnumerator OnOtherCardDie(PlayableCard card, CardSlot deathSlot, bool fromCombat, PlayableCard killer)
		{
			ViewManager.Instance.SwitchToView(View.Default, false, false);
			yield return new WaitForSeconds(0.15f);
			{
				base.PlayableCard.Anim.LightNegationEffect();
				// Temporary modification of 0 attack and 1 health; OnStatsChanged then refreshes
				// the shown stats.
				base.PlayableCard.temporaryMods.Add(new CardModificationInfo(0, 1));
				base.PlayableCard.OnStatsChanged();
				yield return new WaitForSeconds(0.15f);
				// GetSlots takes true for the player's row, so negating OpponentCard selects this
				// card's own row.
				List<CardSlot> slots = Singleton<BoardManager>.Instance.GetSlots(!this.PlayableCard.OpponentCard);
				// Empty slots and dead cards are skipped; if this card is itself Feline it matches
				// too and gains a second point.
				List<CardSlot> slots2 = slots.FindAll((CardSlot x) => (x.Card != null && !x.Card.Dead) && x.Card.IsOfTribe(BundleOfTotems.Plugin.FelineTribe));
				if (slots2.Count > 0)
				{
					foreach (CardSlot cardSlot in slots2)
					{
						base.PlayableCard.Anim.LightNegationEffect();
						cardSlot.Card.Anim.LightNegationEffect();
						cardSlot.Card.temporaryMods.Add(new CardModificationInfo(0, 1));
						cardSlot.Card.OnStatsChanged();
						yield return new WaitForSeconds(0.3f);
					}
					// Plays once after all buffs, and only when at least one Feline card was
					// buffed.
					yield return DialogueEventGenerator.PlayDialogueEvent("SauriaHomotLearned", 0.5f);
				}
			}
			yield break;
		}
	}
}
