/*
 * Implements the Marine Shuffle sigil as a DrawCreatedCard: when the bearer kills another card, a
 * zero-cost card is created for the bearer's side. For an opponent bearer, the new card is queued
 * into a random empty opponent slot; for a player bearer, it is spawned at the victim's slot and
 * moved into the deck. CardToDraw picks that card, preferring the bearer's SauriaFisherOverride
 * property over Sauria_Ceratodus. The static ability field is only set by Init, so Init must run
 * before any card builds an ability list containing it.
 */
using DiskCardGame;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Object = UnityEngine.Object;
using APIPlugin;
using InscryptionAPI.Card;
using SauriaSigils;

namespace SauriaCardsSpec
{
    public class MarineShuffle : DrawCreatedCard
    {
        public static Ability ability;

        public static void Init()
        {
            ability = SauriaCardsMain.Tools.MakeSigil("Marine Shuffle", "When a card bearing this sigil kills another creature, a free Ceratodus is shuffled into your side deck. [define:Sauria_Ceratodus]", "A surprise awaits you.", typeof(MarineShuffle), new List<AbilityMetaCategory> { AbilityMetaCategory.Part1Rulebook }, 2, true, false, "sauriaefishdeck", false).ability;
        }

        public override bool RespondsToOtherCardDie(PlayableCard card, CardSlot deathSlot, bool fromCombat, PlayableCard killer)
        {
            // Fires only for deaths this bearer caused; a kill by any other card, or a death with
            // no killer, is ignored.
            return killer == base.Card;
        }

        public override IEnumerator OnOtherCardDie(PlayableCard card, CardSlot deathSlot, bool fromCombat, PlayableCard killer)
        {
            yield return this.PreSuccessfulTriggerSequence();
            if (base.Card.OpponentCard)
            {
                // If every opponent slot already has a queued card, nothing is spawned, and the
                // coroutine goes on to the animation steps.
                if (Singleton<BoardManager>.Instance.OpponentSlotsCopy.Exists((CardSlot x) => Singleton<BoardManager>.Instance.GetCardQueuedForSlot(x) == null))
                {
                    PlayableCard card2 = CardSpawner.SpawnPlayableCard(CardToDraw);
                    card2.SetIsOpponentCard(true);
                    Singleton<TurnManager>.Instance.Opponent.ModifyQueuedCard(card2);
                    // The same empty-slot test is run again to build the candidate list, and a
                    // seeded random element is picked, so the slot choice repeats for a given
                    // seed.
                    Singleton<BoardManager>.Instance.QueueCardForSlot(card2, Util.SeededRandomElement(Singleton<BoardManager>.Instance.OpponentSlotsCopy.FindAll((CardSlot x) => Singleton<BoardManager>.Instance.GetCardQueuedForSlot(x) == null), -1), 0.1f, true, true);
                    Singleton<TurnManager>.Instance.Opponent.Queue.Add(card2);
                }
            }
            else
            {
                PlayableCard shuffled = CardSpawner.SpawnPlayableCard(CardToDraw);
                shuffled.transform.position = deathSlot.transform.position;
                yield return SauriaCardsMain.Tools.MoveCardIntoDeck(shuffled, true, true);
            }
            // If the bearer also died, the negation flash and LearnAbility are skipped, but the
            // new card has already been queued or moved into the deck.
            if (base.Card.Dead) yield break;
            base.Card.Anim.LightNegationEffect();
            yield return new WaitForSeconds(0.3f);
            yield return this.LearnAbility(0f);
        }

        public override Ability Ability => ability;
        public override CardInfo CardToDraw
        {
            get
            {
                CardInfo card;
                if (Card.Info.GetExtendedProperty("SauriaFisherOverride") != null) card = CardLoader.GetCardByName(Card.Info.GetExtendedProperty("SauriaFisherOverride"));
                else card = CardLoader.GetCardByName("Sauria_Ceratodus");
                // A mod condensed from the bearer, given a list holding this sigil, is added
                // first. The cost mod then subtracts each current cost; for example, a card
                // reading BloodCost 1 and BonesCost 2 gets -1 and -2, leaving it free.
                card.mods.Add(Util.CondenseMods(Card, new List<Ability> { ability }, false));
                CardModificationInfo costMod = new CardModificationInfo();
                costMod.SetCosts(-card.BloodCost, -card.BonesCost, -card.EnergyCost, null);
                card.mods.Add(costMod);
                return card;
            }
        }
    }
}
