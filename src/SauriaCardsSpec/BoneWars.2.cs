/*
 * Gives a temporary Death Shield sigil to qualifying cards on its owner's side when a card with
 * this special ability resolves on the board, then plays a dialogue line. Init must run first,
 * because it stores the ability id and generates the dialogue event that OnResolveOnBoard plays.
 */
using System.Collections;
using InscryptionAPI.Card;
using SauriaSigils;
using DiskCardGame;
using InscryptionAPI.Dialogue;

namespace SauriaCardsSpec;

public class BoneWars : SpecialCardBehaviour
{
	public static SpecialTriggeredAbility ability;
	
	public static void Init()
	{
            ability = SpecialTriggeredAbilityManager.Add("Sauria", "BoneWars", typeof(BoneWars)).Id;
	    DialogueEventGenerator.GenerateEvent("SauriaBoneWarsLearned", new System.Collections.Generic.List<CustomLine>()
            {
	        "So many bones to claim...",
            });
	}
	
        public override bool RespondsToResolveOnBoard()
	{
            // Uses the same filter as the loop below, so the effect fires only when at least one
            // card would gain the sigil. Cards that already hold Death Shield are skipped, so none
            // gets it twice.
            return Singleton<BoardManager>.Instance.GetSlots(!base.PlayableCard.OpponentCard).Exists((CardSlot x) => Util.CheckReal(x.Card, leshyProtection: true, normalReal: true) && !x.Card.HasAbility(Ability.DeathShield));
	}
	public override IEnumerator OnResolveOnBoard()
	{
		ViewManager.Instance.SwitchToView(View.Board, lockAfter: false, canSkip: true);
		foreach(CardSlot slot in Singleton<BoardManager>.Instance.GetSlots(!base.PlayableCard.OpponentCard).FindAll((CardSlot x) => Util.CheckReal(x.Card, leshyProtection: true, normalReal: true) && !x.Card.HasAbility(Ability.DeathShield)))
		{
		    if(slot.Card != null)
		    {
		        slot.Card.AddTemporaryMod(new CardModificationInfo()
	                {
	                	abilities = new System.Collections.Generic.List<Ability>
		                	{
					        Ability.DeathShield
		                	}
	                });
			slot.Card.Anim.PlayTransformAnimation();
		    }
		}
		ViewManager.Instance.Controller.LockState = ViewLockState.Unlocked;
		yield return DialogueEventGenerator.PlayDialogueEvent("SauriaBoneWarsLearned", 0.5f);
		yield break;
	}
}
