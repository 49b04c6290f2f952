/*
 * Registers a card behaviour that adds no hooks of its own, plus a one-line learned dialogue; Init
 * must run before the ability id is used.
 */
using DiskCardGame;
using InscryptionAPI.Card;
using InscryptionAPI.Dialogue;
using SauriaSigils;
using System.Collections.Generic;
using UnityEngine;

namespace SauriaCardsSpec
{
	public class EggI : SpecialCardBehaviour
	{	
		public static SpecialTriggeredAbility ability;

		public static void Init()
		{
			// The Id from the registration is cached so cards can reference this behaviour.
			ability = SpecialTriggeredAbilityManager.Add("Sauria","EggI", typeof(EggI)).Id;
			DialogueEventGenerator.GenerateEvent("SauriaEggILearned",
				new List<CustomLine>
				{
					"It still has room for growth.",
				}
				);
		}
    }
}
