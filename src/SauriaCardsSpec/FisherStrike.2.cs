/*
 * A sigil that makes a new card for its card's owner whenever that card kills another card. The
 * player gets the new card in hand through the base drawn-card flow, while the opponent gets it
 * queued into a free queue slot. The new card is a Ceratodus unless the killer's info names
 * another card through an extended property.
 */
using System.Collections;
using System.Collections.Generic;
using DiskCardGame;
using UnityEngine;
using InscryptionAPI.Card;
using SauriaSigils;
using static SauriaCardsMain.Tools;


namespace SauriaCardsSpec
{
	public class FisherStrike : DrawCreatedCard
    {
        public static Ability ability;
        public static void Init()
        {
            ability = MakeSigil("Fisher Strike", "When a card bearing this sigil kills another creature, a Ceratodus is created in your hand. [define:Sauria_Ceratodus]", "It appears the beast caught something.", typeof(FisherStrike), new List<AbilityMetaCategory> {AbilityMetaCategory.Part1Modular}, 2, false, false, "sauriafisher", false).ability;
        }
        public override bool RespondsToOtherCardDie(PlayableCard card, CardSlot deathSlot, bool fromCombat, PlayableCard killer)
        {
            return killer == Card;
        }

        public override IEnumerator OnOtherCardDie(PlayableCard card, CardSlot deathSlot, bool fromCombat, PlayableCard killer)
        {
			yield return base.PreSuccessfulTriggerSequence();
			yield return new WaitForSeconds(0.3f);
            if(Card.OpponentCard)
            {
                // The opponent has no hand, so the card is queued instead. If every opponent slot
                // already has a queued card, nothing is created.
                if(Singleton<BoardManager>.Instance.OpponentSlotsCopy.Exists((CardSlot x) => Singleton<BoardManager>.Instance.GetCardQueuedForSlot(x) == null))
                {
                    PlayableCard playable = CardSpawner.SpawnPlayableCard(CardToDraw);
				    playable.SetIsOpponentCard(isOpponentCard: true);
				    Singleton<TurnManager>.Instance.Opponent.ModifyQueuedCard(playable);
				    // A random slot is picked among those with no queued card, and the Exists
				    // check above ensures that this list is not empty.
				    Singleton<BoardManager>.Instance.QueueCardForSlot(playable, Singleton<BoardManager>.Instance.OpponentSlotsCopy.FindAll((CardSlot y) => Singleton<BoardManager>.Instance.GetCardQueuedForSlot(y) == null).SeededRandomElement(-1), 0.1f, true, true);
				    Singleton<TurnManager>.Instance.Opponent.Queue.Add(playable);
                }
            }
            else
			    yield return CreateDrawnCard();

			// Skips the flash and the learning step when the killer is dead by this point.
			if (!base.Card.Dead)
			{
				Card.Anim.LightNegationEffect();
				yield return new WaitForSeconds(0.3f);
				yield return base.LearnAbility(0f);
			}
            yield break;
        }
        
        public override Ability Ability
        {
	     get { return ability; }
	}
	public override CardInfo CardToDraw
	{
		get
		{
			CardInfo card;
			if(Card.Info.GetExtendedProperty("SauriaFisherOverride") != null)
				card = CardLoader.GetCardByName(Card.Info.GetExtendedProperty("SauriaFisherOverride"));
			else
				card = CardLoader.GetCardByName("Sauria_Ceratodus");
			// Each card made this way receives the mods condensed from the killer, with this sigil
			// passed in the ability list.
			card.mods.Add(Util.CondenseMods(Card, new List<Ability> {ability}, false));
			return card;
		}
	}
    }

}
