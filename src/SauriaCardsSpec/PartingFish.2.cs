/*
 * Gives a card a sigil that creates a card when it dies, Sauria_Ceratodus unless the dying card
 * names another. Init registers the sigil through Tools.MakeSigil. OnDie chooses the route by
 * owner: for the opponent it queues the card into a free opponent slot, and for the player it uses
 * the DrawCreatedCard base flow to add it to the hand. Both routes take the card from CardToDraw.
 */
using System.Collections;
using System.Collections.Generic;
using DiskCardGame;
using InscryptionAPI.Card;
using SauriaCardsMain;
using SauriaSigils;
using UnityEngine;

namespace SauriaCardsSpec;

public class PartingFish : DrawCreatedCard
{
    public static Ability ability;

    public static void Init()
    {
        ability = Tools.MakeSigil("Parting Fish", "When a card bearing this sigil dies or is sacrificed, a Ceratodus is created in your hand. [define:Sauria_Ceratodus]", "A parting gift for its master.", typeof(PartingFish), new List<AbilityMetaCategory> { AbilityMetaCategory.Part1Rulebook, AbilityMetaCategory.Part1Modular }, 1, true, false, "sauriadiefish").ability;
    }

    public override bool RespondsToDie(bool wasSacrifice, PlayableCard killer)
    {
        // The sigil responds to every death, whether by sacrifice or by a kill.
        return true;
    }
    public override IEnumerator OnDie(bool wasSacrifice, PlayableCard killer)
    {
        if (Card.OpponentCard)
        {
            // A card is spawned only when at least one opponent slot has no queued card. If all
            // slots are queued, nothing is created and the sequence ends.
            if (Singleton<BoardManager>.Instance.OpponentSlotsCopy.Exists(x => Singleton<BoardManager>.Instance.GetCardQueuedForSlot(x) == null))
            {
                PlayableCard card = CardSpawner.SpawnPlayableCard(CardToDraw);
                card.SetIsOpponentCard(true);
                Singleton<TurnManager>.Instance.Opponent.ModifyQueuedCard(card);
                // The target slot is picked at random, seeded, from the slots that have nothing
                // queued. The card is also added to the opponent's Queue list.
                Singleton<BoardManager>.Instance.QueueCardForSlot(card, Singleton<BoardManager>.Instance.OpponentSlotsCopy.FindAll(x => Singleton<BoardManager>.Instance.GetCardQueuedForSlot(x) == null).SeededRandomElement(), 0.1f, true);
                Singleton<TurnManager>.Instance.Opponent.Queue.Add(card);
            }
        }
        else
        {
            // For the player, the base class runs the trigger animation, creates the drawn card
            // and then the learn-ability step, in that order.
            yield return PreSuccessfulTriggerSequence();
            yield return CreateDrawnCard();
            yield return LearnAbility();
        }
    }
    public override Ability Ability
    {
        get
        {
            return ability;
        }
    }
    public override CardInfo CardToDraw
    {
        get
        {
            CardInfo info;
            // An extended property named SauriaFisherOverride on the dying card replaces Ceratodus
            // with the card it names.
            if (Card.Info.GetExtendedProperty("SauriaFisherOverride") != null)
                info = CardLoader.GetCardByName(Card.Info.GetExtendedProperty("SauriaFisherOverride"));
            else
                info = CardLoader.GetCardByName("Sauria_Ceratodus");
            // Before the card is returned, a mod built by Util.CondenseMods from the dying card is
            // added to it. This sigil is passed to that call in a list.
            info.mods.Add(Util.CondenseMods(Card, new List<Ability>() { ability }, true));
            return info;
        }
    }
}
