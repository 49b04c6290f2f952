/*
 * Achievement watcher for Homo: while the card is real and on the player's side, it reports the
 * Homo achievement and starts its dialogue line. It destroys itself once the saved flag is true.
 */
using DiskCardGame;
using InscryptionAPI.Card;
using System.Collections.Generic;
using UnityEngine;
using SauriaSigilsAch;
using SauriaSigils;

namespace SauriaCardsSpec
{
    public class Homo : SpecialCardBehaviour
    {
        public static SpecialTriggeredAbility ability;
        public static void Init()
        {
            ability = SpecialTriggeredAbilityManager.Add("Sauria", "Homo", typeof(Homo)).Id;
			DialogueEventGenerator.GenerateEvent("SauriaHomoLearned", new List<InscryptionAPI.Dialogue.CustomLine>() { "It's done being a victim." });
		}

		public override void ManagedFixedUpdate()
		{
			// The saved flag is checked first, so after the achievement is stored, the behaviour
			// removes itself instead of unlocking again.
			if (AchievementsSaveMain.Homo && base.PlayableCard.HasSpecialAbility(ability)) { base.Destroy(); }
			else if (Util.CheckReal(base.PlayableCard, true, false) && !base.PlayableCard.OpponentCard)
			{
				AchievementsMain.Unlocked(AchievementsSaveMain.Homo, AchievementsMain.Homo);
				// Runs the dialogue as a coroutine on the card, because this update method cannot
				// yield. It starts on each update until the flag becomes true.
				base.PlayableCard.StartCoroutine(DialogueEventGenerator.PlayDialogueEvent("SauriaHomoLearned", 0.5f));
			}
			base.ManagedFixedUpdate();
		}
	}
}
