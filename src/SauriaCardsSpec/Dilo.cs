/*
 * Achievement watcher: while the card with this special ability sits unrecorded on the player's
 * side, each fixed update reports the Dilo achievement.
 */
using DiskCardGame;
using InscryptionAPI.Card;
using UnityEngine;
using SauriaSigilsAch;
using SauriaSigils;

namespace SauriaCardsSpec
{
    public class Dilo : SpecialCardBehaviour
    {
        public static SpecialTriggeredAbility ability;
        public static void Init()
        {
            ability = SpecialTriggeredAbilityManager.Add("Sauria", "Dilo", typeof(Dilo)).Id;
        }
        public override void ManagedFixedUpdate()
        {
            // Once the saved Dilo flag is true, the behaviour destroys itself. Until then, it
            // reports the unlock on every fixed update while the card is real and not the
            // opponent's.
            if (AchievementsSaveMain.Dilo && base.PlayableCard.HasSpecialAbility(ability)) { base.Destroy(); }
            else if (Util.CheckReal(base.PlayableCard,true,false) && !base.PlayableCard.OpponentCard)
            {
				AchievementsMain.Unlocked(AchievementsSaveMain.Dilo, AchievementsMain.Dilo);
			}
			base.ManagedFixedUpdate();
		}
    }
}
