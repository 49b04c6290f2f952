/*
 * Defines the Parting Fish sigil, which makes a fish card whenever its bearer dies. The player
 * receives the card through DrawCreatedCard's CreateDrawnCard, while for the opponent it is queued
 * into a random open slot. CardToDraw uses the same override lookup as MarineShuffle but adds no
 * mod that cancels the card's costs.
 */
using DiskCardGame;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using SauriaCardsMain;
using InscryptionAPI.Card;
using SauriaSigils;

namespace SauriaCardsSpec
{
    public class PartingFish : DrawCreatedCard
    {
        public static Ability ability;
        public static void Init()
        {
            ability = Tools.MakeSigil("Parting Fish", "When a card bearing this sigil dies or is sacrificed, a Ceratodus is created in your hand. [define:Sauria_Ceratodus]", "A parting gift for its master.", typeof(PartingFish), new() { AbilityMetaCategory.Part1Modular, AbilityMetaCategory.Part1Rulebook }, powerLevel: 1, stackable: false, tex: "sauriadiefish").ability;
        }
        public override bool RespondsToDie(bool wasSacrifice, PlayableCard killer)
        {
            // Returns true for every death, whether sacrificed or killed, with or without a
            // killer.
            return true;
        }
        public override Ability Ability => ability;
        public override CardInfo CardToDraw
        {
            get
            {
                CardInfo cardToDraw;
                if (base.Card.Info.GetExtendedProperty("SauriaFisherOverride") != null)
                {
                    cardToDraw = CardLoader.GetCardByName(base.Card.Info.GetExtendedProperty("SauriaFisherOverride"));
                }
                else
                {
                    cardToDraw = CardLoader.GetCardByName("Sauria_Ceratodus");
                }
                // The extra true argument is the only difference from MarineShuffle's CondenseMods
                // call; unlike MarineShuffle, no mod cancelling the fish's costs follows.
                cardToDraw.mods.Add(Util.CondenseMods(base.Card, new() { ability }, true));
                return cardToDraw;
            }
        }
        public override IEnumerator OnDie(bool wasSacrifice, PlayableCard killer)
        {
            if (base.Card.OpponentCard)
            {
                // With no unqueued opponent slot, the opponent gets nothing.
                if (Singleton<BoardManager>.Instance.OpponentSlotsCopy.Exists((CardSlot x) => Singleton<BoardManager>.Instance.GetCardQueuedForSlot(x) == null))
                {
                    PlayableCard fisherA = CardSpawner.SpawnPlayableCard(CardToDraw);
                    fisherA.SetIsOpponentCard(true);
                    Singleton<TurnManager>.Instance.Opponent.ModifyQueuedCard(fisherA);
                    Singleton<BoardManager>.Instance.QueueCardForSlot(fisherA, Util.SeededRandomElement(Singleton<BoardManager>.Instance.OpponentSlotsCopy.FindAll((CardSlot x) => Singleton<BoardManager>.Instance.GetCardQueuedForSlot(x) == null)));
                    Singleton<TurnManager>.Instance.Opponent.Queue.Add(fisherA);
                }
                // The opponent branch ends here, so the trigger sequence and LearnAbility run only
                // for the player's card.
                yield break;
            }
            yield return PreSuccessfulTriggerSequence();
            yield return CreateDrawnCard();
            // Unlike in MarineShuffle, learning is not gated on the bearer being alive, since this
            // trigger runs on its death.
            yield return LearnAbility(0f);
            yield break;
        }
    }
}
