/*
 * Defines the Marine Shuffle sigil: whenever the bearer kills another card, a zero-cost fish card
 * is made. On the opponent's side it is queued into a random open slot; on the player's side it is
 * spawned at the death slot and moved into the deck. Init must run first, since the static ability
 * field is read by the trigger, by CardToDraw and by the Ability override.
 */
using DiskCardGame;
using InscryptionAPI.Card;
using SauriaCardsMain;
using SauriaSigils;
using System.Collections;
using UnityEngine;

namespace SauriaCardsSpec
{
    public class MarineShuffle : DrawCreatedCard
    {
        public static Ability ability;
        public static void Init()
        {
            ability = Tools.MakeSigil("Marine Shuffle", "When a card bearing this sigil kills another creature, a free Ceratodus is shuffled into your side deck. [define:Sauria_Ceratodus]", "A surprise awaits you.", typeof(MarineShuffle), new() { AbilityMetaCategory.Part1Modular }, 2, stackable: false, tex: "sauriaefishdeck").ability;
        }
        public override bool RespondsToOtherCardDie(PlayableCard card, CardSlot deathSlot, bool fromCombat, PlayableCard killer)
        {
            // Fires only for deaths this card caused; a death with any other killer, or with no
            // killer, is ignored.
            return killer == base.Card;
        }
        public override Ability Ability => ability;
        public override CardInfo CardToDraw
        {
            get
            {
                CardInfo cardToDraw;
                // A card can name a different fish in its SauriaFisherOverride extended property,
                // as Spinoraptor does with Sauria_Mawsonia2; otherwise Sauria_Ceratodus is used.
                if (base.Card.Info.GetExtendedProperty("SauriaFisherOverride") != null)
                {
                    cardToDraw = CardLoader.GetCardByName(base.Card.Info.GetExtendedProperty("SauriaFisherOverride"));
                }
                else
                {
                    cardToDraw = CardLoader.GetCardByName("Sauria_Ceratodus");
                }
                cardToDraw.mods.Add(Util.CondenseMods(base.Card, new() { ability }));
                //Make this card cost nothing
                var modstufffff = new CardModificationInfo();
                // The costs are read before this mod is added, so negating each one cancels it: a
                // fish costing 1 blood and 2 bones gets -1 and -2, totalling zero.
                modstufffff.SetCosts(cardToDraw.BloodCost * -1, cardToDraw.BonesCost * -1, cardToDraw.EnergyCost * -1);
                cardToDraw.mods.Add(modstufffff);
                return cardToDraw;
            }
        }
        public override IEnumerator OnOtherCardDie(PlayableCard card, CardSlot deathSlot, bool fromCombat, PlayableCard killer)
        {
            yield return PreSuccessfulTriggerSequence();
            if (base.Card.OpponentCard)
            {
                // If every opponent slot already has a queued card, nothing is created for the
                // opponent.
                if (Singleton<BoardManager>.Instance.OpponentSlotsCopy.Exists((x) => Singleton<BoardManager>.Instance.GetCardQueuedForSlot(x) == null))
                {
                    PlayableCard ceratodusone = CardSpawner.SpawnPlayableCard(CardToDraw);
                    ceratodusone.SetIsOpponentCard(true);
                    Singleton<TurnManager>.Instance.Opponent.ModifyQueuedCard(ceratodusone);
                    Singleton<BoardManager>.Instance.QueueCardForSlot(ceratodusone, Util.SeededRandomElement(Singleton<BoardManager>.Instance.OpponentSlotsCopy.FindAll((x) => Singleton<BoardManager>.Instance.GetCardQueuedForSlot(x) == null)));
                    Singleton<TurnManager>.Instance.Opponent.Queue.Add(ceratodusone);
                }
            }
            else
            {
                PlayableCard cheratoduse = CardSpawner.SpawnPlayableCard(CardToDraw);
                // The player's fish is placed at the victim's slot before being moved into the
                // deck.
                cheratoduse.transform.position = deathSlot.transform.position;
                yield return Tools.MoveCardIntoDeck(cheratoduse, true, true);
            }
            // Learning is skipped if the bearer has died by this point.
            if (!base.Card.Dead)
            {
                base.Card.Anim.LightNegationEffect();
                yield return new WaitForSeconds(0.3f);
                yield return LearnAbility(0f);
            }
            yield break;
        }
    }
}
