/*
 * Gives a card a one-time upgrade when it is drawn or at the end of its owner's turn. The upgrade
 * is a mod with one more health, a bones-cost change, negation of three ailment sigils and two
 * added sigils. Init must run first: it registers the behaviour and the dialogue line played after
 * each upgrade. The mod's singleton id marks a card as already upgraded, so later triggers do
 * nothing. For player cards the mod is written into the run deck, so it outlasts the battle.
 */
using System.Collections;
using System.Collections.Generic;
using AllTheSigils;
using DiskCardGame;
using InscryptionAPI.Card;
using InscryptionAPI.Dialogue;
using SauriaSigils;

namespace SauriaCardsSpec
{
    public class BigAl : SpecialCardBehaviour
	{
		public static SpecialTriggeredAbility ability;

		public static void Init()
		{
			ability = SpecialTriggeredAbilityManager.Add("Sauria", "BigAl", typeof(BigAl)).Id;
			DialogueEventGenerator.GenerateEvent("SauriaBigAlLearned", new List<CustomLine> { "Astonishing recovery." }, null);
		}

		public override bool RespondsToTurnEnd(bool playerTurnEnd)
		{
			// The card responds only at the end of its owner's turn: a player card when
			// playerTurnEnd is true, an opponent card when it is false.
			if (PlayableCard.OpponentCard != playerTurnEnd && Util.CheckReal(PlayableCard))
			{
				// Cards with max health above 5 always respond; at 5 or less, only a card bearing
				// none of the three ailments does.
				if (PlayableCard.MaxHealth <= 5)
				{
					return !PlayableCard.HasAnyOfAbilities(void_Injured.ability, void_Paralysis.ability, Hydra.ability);
				}
				return true;
			}
			return false;
		}

		public BigAl()
        {
        }

		/// <summary>
		/// Uses the same health and ailment test as RespondsToTurnEnd, but without the turn-owner
		/// or CheckReal checks.
		/// </summary>
		public override bool RespondsToDrawn()
		{
			if (PlayableCard.MaxHealth <= 5)
			{
				return !PlayableCard.HasAnyOfAbilities(void_Injured.ability, void_Paralysis.ability, Hydra.ability);
			}
			return true;
		}

		public override IEnumerator OnTurnEnd(bool playerTurnEnd)
		{
			Singleton<ViewManager>.Instance.SwitchToView(View.Default, false, false);
			yield return Active();
			yield break;
		}
		public override IEnumerator OnDrawn()
		{
			yield return Active();
			yield break;
		}
		public IEnumerator Active()
		{
			// The upgrade is skipped if either the permanent or the temporary mods already hold
			// this singleton id.
			if (PlayableCard.Info.Mods.Find(x => x.singletonId == "Sauria_BigAl") == null && PlayableCard.TemporaryMods.Find(x => x.singletonId == "Sauria_BigAl") == null)
			{
				CardInfo info = PlayableCard.Info;
				PlayableCard.Anim.PlayTransformAnimation();
				CardModificationInfo mod = new CardModificationInfo();
				mod.singletonId = "Sauria_BigAl";
				mod.healthAdjustment += 1;
				mod.SetBonesCost(-5);
				mod.AddNegateAbilities(new Ability[]
				{
					void_Injured.ability,
					void_Paralysis.ability,
					Hydra.ability
				});
				mod.AddAbilities(new Ability[] { SauriaSigils.ViciousGrowth.ability, NevernamedsSigils.BloodGusher.ability });
				if (!PlayableCard.OpponentCard)
				{
					// Here the card's Info is not itself a deck entry, so the mod goes to every
					// deck card with the same name, and to this card as a temporary mod.
					if (!RunState.Run.playerDeck.Cards.Contains(PlayableCard.Info))
                    {
						List<CardInfo> list = RunState.Run.playerDeck.Cards.FindAll(x => x.name == info.name);
						if (list.Count > 0)
                        {
							foreach (CardInfo card in list)
                            {
								RunState.Run.playerDeck.ModifyCard(card, mod);
							}
                        }
						PlayableCard.AddTemporaryMod(mod);
                    }
					else
					{
						// Only when the deck entry itself is modified does the achievement unlock.
						RunState.Run.playerDeck.ModifyCard(info, mod);
						SauriaSigilsAch.AchievementsMain.Unlocked(SauriaSigilsAch.AchievementsSaveMain.HelpedBigAl, SauriaSigilsAch.AchievementsMain.HelpedBigAl);
					}
				}
				else
				{
					// Opponent cards get only a temporary mod, so nothing is saved to any deck.
					PlayableCard.AddTemporaryMod(mod);
				}
				yield return DialogueEventGenerator.PlayDialogueEvent("SauriaBigAlLearned", 0.5f);
			}
			yield break;
		}
	}
}
