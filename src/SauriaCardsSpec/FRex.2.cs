/*
 * Works like the Dilo behaviour but for the FRex achievement, and also starts a dialogue line each
 * time it calls the unlock. Init must run before use so that the ability id and the dialogue event
 * exist.
 */
using System.Collections.Generic;
using DiskCardGame;
using SauriaSigils;
using InscryptionAPI.Card;
using InscryptionAPI.Dialogue;
using SauriaSigilsAch;

namespace SauriaCardsSpec
{
	public class FRex : SpecialCardBehaviour
	{
		public static SpecialTriggeredAbility ability;
		public static void Init()
		{
		       ability = SpecialTriggeredAbilityManager.Add("Sauria", "FRex", typeof(FRex)).Id;
		       DialogueEventGenerator.GenerateEvent("SauriaFRexLearned", new System.Collections.Generic.List<CustomLine>()
			{
				"What did you do to that beast?",
			});
		}

		public override void ManagedFixedUpdate()
		{
			// Once the save flag is set, the behaviour destroys itself, so later frames stop
			// checking.
			if(AchievementsSaveMain.FRex && base.PlayableCard.HasSpecialAbility(FRex.ability))
			{
				base.Destroy();
			}
			else if(Util.CheckReal(base.PlayableCard, leshyProtection: true, normalReal: false) && !base.PlayableCard.OpponentCard)
			{
				AchievementsMain.Unlocked(AchievementsSaveMain.FRex, AchievementsMain.FRex);
				// The returned coroutine is started rather than yielded, since this method is not a
				// coroutine.
				CustomCoroutine.Instance.StartCoroutine(DialogueEventGenerator.PlayDialogueEvent("SauriaFRexLearned", 0.5f));
			}
			base.ManagedFixedUpdate();
		}
	}
}
