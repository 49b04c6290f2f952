/*
 * Sigil that creates a card when its bearer kills another creature. The card is a Ceratodus unless
 * the "SauriaFisherOverride" extended property names another. For the player, the card goes to the
 * hand through DrawCreatedCard. For the opponent, it is queued into a random free queue slot. If
 * the bearer survives, the sigil flashes and is learned.
 */
using DiskCardGame;
using InscryptionAPI.Card;
using SauriaSigils;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using SauriaCardsMain;
using BepInEx.Logging;

namespace SauriaCardsSpec
{
    public class FisherStrike : DrawCreatedCard
    {
        public static Ability ability;
        public static void Init()
        {
            ability = Tools.MakeSigil("Fisher Strike", "When a card bearing this sigil kills another creature, a Ceratodus is created in your hand. [define:Sauria_Ceratodus]", "It appears the beast caught something.", typeof(FisherStrike), new List<AbilityMetaCategory> { AbilityMetaCategory.Part1Rulebook }, 2, false, false, "sauriafisher").ability;
        }
        public override bool RespondsToOtherCardDie(PlayableCard card, CardSlot deathSlot, bool fromCombat, PlayableCard killer)
        {
            // Triggers only when this sigil's own card is the killer.
            return killer == Card;
        }
        public override Ability Ability => ability;
        public override CardInfo CardToDraw
        {
            get
            {
                CardInfo toDraw;
                // A card can replace the Ceratodus with any card name stored in its
                // "SauriaFisherOverride" extended property.
                if (Card.Info.GetExtendedProperty("SauriaFisherOverride") != null)
                {
                    toDraw = CardLoader.GetCardByName(Card.Info.GetExtendedProperty("SauriaFisherOverride"));
                }
                else toDraw = CardLoader.GetCardByName("Sauria_Ceratodus");
                // The result of Util.CondenseMods for the bearer and this sigil is added to the
                // new card's mods.
                toDraw.mods.Add(Util.CondenseMods(Card,new List<Ability> { ability }));
                return toDraw;
            }
        }
        public override IEnumerator OnOtherCardDie(PlayableCard card, CardSlot deathSlot, bool fromCombat, PlayableCard killer)
        {
			yield return PreSuccessfulTriggerSequence();

			yield return new WaitForSeconds(0.3f);

			// Opponent bearers cannot draw to a hand, so the card is queued instead.
			if (Card.OpponentCard)
			{
				// Checks that at least one opponent slot has no queued card; if none does, nothing
				// is created. This also means the FindAll below is never empty.
				if (Singleton<BoardManager>.Instance.OpponentSlotsCopy.Exists((CardSlot x) => Singleton<BoardManager>.Instance.GetCardQueuedForSlot(x) == null))
				{
					PlayableCard item = CardSpawner.SpawnPlayableCard(CardToDraw);
					item.SetIsOpponentCard(true); ;
					Singleton<TurnManager>.Instance.Opponent.ModifyQueuedCard(item);
					Singleton<BoardManager>.Instance.QueueCardForSlot(item, Singleton<BoardManager>.Instance.OpponentSlotsCopy.FindAll(
						(CardSlot x) => Singleton<BoardManager>.Instance.GetCardQueuedForSlot(x) == null).SeededRandomElement<CardSlot>());
					Singleton<TurnManager>.Instance.Opponent.Queue.Add(item);
				}
			}
			else
			{
				// Player bearers use the base DrawCreatedCard sequence, which reads CardToDraw.
				yield return CreateDrawnCard();
			}

			// The learn animation runs only if the bearer is still alive.
			if (!Card.Dead)
			{
				Card.Anim.LightNegationEffect();
				yield return new WaitForSeconds(0.3f);
				yield return LearnAbility(0f);
			}
		}
    }
}
