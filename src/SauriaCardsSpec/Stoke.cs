/*
 * Achievement watcher for Stoke: on each fixed update it either destroys itself, once the saved
 * Stoke flag is true, or reports the achievement and starts a dialogue line when the card is real
 * and on the player's side.
 */
using DiskCardGame;
using InscryptionAPI.Card;
using System.Collections.Generic;
using UnityEngine;
using SauriaSigilsAch;
using SauriaSigils;

namespace SauriaCardsSpec
{
    public class Stoke : SpecialCardBehaviour
    {
        public static SpecialTriggeredAbility ability;
        public static void Init()
        {
            ability = SpecialTriggeredAbilityManager.Add("Sauria", "Stoke", typeof(Stoke)).Id;
            DialogueEventGenerator.GenerateEvent("SauriaStokeLearned", new List<InscryptionAPI.Dialogue.CustomLine>() { "Taking up the arts? Interesting." });
        }
        public override void ManagedFixedUpdate()
        {
            // Ordering matters: checking the flag first stops repeat unlocks and dialogue once the
            // achievement is saved.
            if (AchievementsSaveMain.Stoke && base.PlayableCard.HasSpecialAbility(ability)) { base.Destroy(); }
            else if (Util.CheckReal(base.PlayableCard,true,false) && !base.PlayableCard.OpponentCard)
            {
                AchievementsMain.Unlocked(AchievementsSaveMain.Stoke, AchievementsMain.Stoke);
				// The dialogue is started on the card with StartCoroutine, since
				// ManagedFixedUpdate returns void.
				base.PlayableCard.StartCoroutine(DialogueEventGenerator.PlayDialogueEvent("SauriaStokeLearned", 0.5f));
            }
			base.ManagedFixedUpdate();
        }
    }
}
