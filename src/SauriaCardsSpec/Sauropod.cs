/*
 * A special card behaviour that, when its card resolves on the board, puts one Giga card from hand
 * or deck into a free slot on its own side. The response check and the placement both use
 * GetOrderedAvailableSlots, which collects empty slots on the card's side. The static active flag
 * is raised for the whole placement and dialogue sequence and cleared at the end.
 */
using DiskCardGame;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using BepInEx.Bootstrap;
using GBC;
using HarmonyLib;
using InscryptionAPI.Card;
using InscryptionAPI.Helpers.Extensions;
using UnityEngine;
using Object = UnityEngine.Object;
using Random = UnityEngine.Random;

namespace SauriaCardsSpec;

public class Sauropod : SpecialCardBehaviour
{
    public static SpecialTriggeredAbility ability;
    public static bool active;
    
    public override bool RespondsToResolveOnBoard()
    {
        // The behaviour triggers only if there is an empty own-side slot and a Giga card exists in
        // hand or deck.
        if (GetOrderedAvailableSlots().Count > 0)
        {
            return PlayerHand.Instance.CardsInHand.Exists(x => IsGiga(x.Info)) || CardDrawPiles.Instance.Deck.Cards.Exists(x => IsGiga(x));
        }
        return false;
    }

    /// <summary>
    /// A card counts as Giga when it carries the Giga special ability.
    /// </summary>
    public bool IsGiga(CardInfo card)
    {
        return card.HasSpecialAbility(Giga.ability);
    }

    public override IEnumerator OnResolveOnBoard()
    {
        var card = base.PlayableCard;
        yield return new WaitForSeconds(0.4f);
        card.Anim.StrongNegationEffect();
        yield return new WaitForSeconds(0.25f);
        Sauropod.active = true;
        // nextSlot turns false after the first placement. That means at most one Giga card is
        // placed, and hand cards are tried before deck cards.
        var nextSlot = true;
        var slots = GetOrderedAvailableSlots();
        foreach (var handCard in PlayerHand.Instance.CardsInHand.FindAll(x => IsGiga(x.Info)))
        {
            if (slots.Count > 0 && nextSlot)
            {
                yield return PlayerHand.Instance.PlayCardOnSlot(handCard, slots[0]);
                slots.RemoveAt(0);
                nextSlot = false;
            }
        }

        foreach (var cardInfo in CardDrawPiles.Instance.Deck.Cards.FindAll(x => IsGiga(x)))
        {
            if (slots.Count > 0 && nextSlot)
            {
                // The data entry is removed from the deck and one visual card is drawn from the 3D
                // pile before the card is created in the slot.
                CardDrawPiles.Instance.Deck.Draw(cardInfo);
                (CardDrawPiles.Instance as CardDrawPiles3D).Pile.Draw();
                yield return BoardManager.Instance.CreateCardInSlot(cardInfo, slots[0]);
                slots.RemoveAt(0);
                nextSlot = false;
            }
        }
        yield return SauriaSigils.DialogueEventGenerator.PlayDialogueEvent("SauriaGigaLearned", 0.5f);
        Sauropod.active = false;
    }

    public List<CardSlot> GetOrderedAvailableSlots()
    {
        var slots = new List<CardSlot>();
        // The argument is true for a player card and false for an opponent's card, which selects
        // the owning side. The Contains check drops duplicate slots.
        foreach (var slot in BoardManager.Instance.GetSlots(!this.PlayableCard.OpponentCard))
        {
            if (!(slots.Contains(slot)) && slot.Card == null)
            {
                slots.Add(slot);
            }
        }
        return slots;
    }

    public static void Init()
    {
        ability = SpecialTriggeredAbilityManager.Add("Sauria", "Sauropod", typeof(Sauropod)).Id;
    }
}
