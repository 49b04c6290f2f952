/*
 * Tries to unlock the Dilo achievement on every fixed update while its card passes Util.CheckReal
 * and belongs to the player, and removes this behaviour once the achievement's save flag is set.
 */
using DiskCardGame;
using SauriaSigils;
using InscryptionAPI.Card;
using SauriaSigilsAch;

namespace SauriaCardsSpec;

public class Dilo : SpecialCardBehaviour
{
	public static SpecialTriggeredAbility ability;
	public static void Init() { ability = SpecialTriggeredAbilityManager.Add("Sauria", "Dilo", typeof(Dilo)).Id; }

	public override void ManagedFixedUpdate()
	{
		if(AchievementsSaveMain.Dilo && base.PlayableCard.HasSpecialAbility(Dilo.ability))
		{
			base.Destroy();
		}
		else if(Util.CheckReal(base.PlayableCard, leshyProtection: true, normalReal: false) && !base.PlayableCard.OpponentCard)
			AchievementsMain.Unlocked(AchievementsSaveMain.Dilo, AchievementsMain.Dilo);
		        
		base.ManagedFixedUpdate();
	}
}
