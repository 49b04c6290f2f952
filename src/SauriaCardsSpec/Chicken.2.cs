using AllTheSigils;
using DiskCardGame;
using InscryptionAPI.Card;
using InscryptionAPI.Dialogue;
using InscryptionAPI.Triggers;
using SauriaSigils;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace SauriaCardsSpec
{
    /// <summary>
    /// Special behaviour with three triggers: on the bell it turns one weak opposing card into a
    /// chicken or else summons a chicken, at turn end it attacks a chicken, and each chicken it
    /// kills makes it stronger.
    /// </summary>
    public class Chicken : SpecialCardBehaviour, IOnBellRung
    {
        // This ability's ID
        public static SpecialTriggeredAbility ability;
        public static void Init()
        {
            // The returned Id is stored so other code can test cards for this behaviour through
            // the static field.
            ability = SpecialTriggeredAbilityManager.Add("Sauria", "Chicken", typeof(Chicken)).Id;
            // The event is generated once here so OnBellRung can play it by name every time it
            // fires.
            DialogueEventGenerator.GenerateEvent("SauriaChickenLearned", new List<CustomLine>() { (CustomLine)"This is getting out of hand." }, null);
        }

        // Does this ability trigger at the end of the player turn?
        public override bool RespondsToTurnEnd(bool playerTurnEnd)
        {
            // Make sure this card is ours
            if (PlayableCard.OpponentCard != playerTurnEnd && Util.CheckReal(PlayableCard, true, true))
            {
                // See if there is a chicken on the board
                return Singleton<BoardManager>.Instance.CardsOnBoard.FindAll((PlayableCard x) => Util.CheckReal(x, true, true) && x != PlayableCard && (x.Info.name == "AP_Chicken" || x.HasAbility(Plugin.JustChicken.ability))).Count > 0;
            }
            return false;
        }

        // What happened at the end of the player turn?
        public override IEnumerator OnTurnEnd(bool playerTurnEnd)
        {
            // Switch to board view
            Singleton<ViewManager>.Instance.SwitchToView(View.Board, false, false);
            // Get the cards that we can hit
            List<PlayableCard> cards = Singleton<BoardManager>.Instance.CardsOnBoard.FindAll((PlayableCard x) => Util.CheckReal(x, true, true) && x != PlayableCard && (x.Info.name == "AP_Chicken" || x.HasAbility(Plugin.JustChicken.ability)));
            // If we found a card
            if (cards.Count > 0)
            {
                // Negate us for the animation
                PlayableCard.Anim.StrongNegationEffect();
                // See if we need to remove "No direct damage" for a second
                CardModificationInfo mod = null;
                // Without this, a card that has NotBlind could not be pointed at the chosen
                // chicken; the negation lasts only for this one attack.
                if (PlayableCard.HasAbility(Ability.NotBlind))
                {
                    mod = new CardModificationInfo();
                    mod.negateAbilities.Add(Ability.NotBlind);
                    PlayableCard.AddTemporaryMod(mod);
                }

                // Get a random chicken to hit
                PlayableCard toTrans = Util.SeededRandomElement<PlayableCard>(cards);
                // Perform the attack
                yield return Util.AttackCard(PlayableCard.Slot, toTrans.Slot);

                // If we had "No direct damage" removed, put it back in
                if (mod != null)
                {
                    PlayableCard.RemoveTemporaryMod(mod);
                }
            }
            // When no chicken remains by the time this runs, the turn end passes with no attack
            // and no animation.
            yield break;
        }

        // Does this ability trigger when we hear a bell ring?
        public bool RespondsToBellRung(bool playerCombatPhase)
        {
            // Make sure this triggers during player combat phase
            if (playerCombatPhase && Util.CheckReal(PlayableCard, true, true))
            {
                // Make sure the opponent side has a 6 health/lower card that is not a chicken
                if (Singleton<BoardManager>.Instance.GetSlots(PlayableCard.OpponentCard).Exists((CardSlot x) => x.Card != null && x.Card.Health <= 6 && x.Card.Info.name != "AP_Chicken") ||
                    // Make sure we have an empty slot to put it in
                    Singleton<BoardManager>.Instance.GetSlots(!PlayableCard.OpponentCard).Exists((CardSlot x) => x.Card == null))
                {
                    // Then respond
                    return true;
                }
            }
            // Fires only in the player's combat phase, whichever side this card is on.
            return false;
        }

        // What happens when we hear a bell ring?
        public IEnumerator OnBellRung(bool playerCombatPhase)
        {
            // Get all qualifying cards on the opponent side
            List<CardSlot> opponentCards = Singleton<BoardManager>.Instance.GetSlots(PlayableCard.OpponentCard).FindAll((CardSlot x) =>
                x.Card != null &&
                x.Card.Health <= 6 &&
                x.Card.Info.name != "AP_Chicken"
            );

            // If there are any
            if (opponentCards.Count > 0)
            {
                // Negate us
                PlayableCard.Anim.StrongNegationEffect();

                // Get one random card
                CardSlot card = Util.SeededRandomElement<CardSlot>(opponentCards);

                // Transform it into a chicken
                yield return card.Card.TransformIntoCard(CardLoader.GetCardByName("AP_Chicken"), () => card.Card.HealDamage(5));

                // Play dialogue event
                yield return DialogueEventGenerator.PlayDialogueEvent("SauriaChickenLearned", 0.5f);
                // A transformation ends the trigger, so one bell ring never both transforms and
                // summons.
                yield break;
            }

            // Get all empty cards on the player side
            List<CardSlot> playerCards = Singleton<BoardManager>.Instance.GetSlots(!PlayableCard.OpponentCard).FindAll((CardSlot x) =>
                x.Card == null
            );

            // If there are any
            if (playerCards.Count > 0)
            {
                // Negate us
                PlayableCard.Anim.StrongNegationEffect();

                // Get one free spot
                CardSlot spot = Util.SeededRandomElement<CardSlot>(playerCards);

                // Spawn a chicken into it
                CardInfo chicken = GetChicken;
                // The summon always goes to this card's own side, because the free slots were
                // searched with !OpponentCard.
                yield return Singleton<BoardManager>.Instance.CreateCardInSlot(chicken, spot, 0.15f, true);

                // Play dialogue event
                yield return DialogueEventGenerator.PlayDialogueEvent("SauriaChickenLearned", 0.5f);
            }
            yield break;
        }

        /// <summary>
        /// A new CardInfo is built on every read, so calling this twice gives two separate
        /// chickens, each carrying its own copy of the mods.
        /// </summary>
        public CardInfo GetChicken
        {
            get
            {
                // Get the chicken cardinfo
                CardInfo chicken = CardLoader.GetCardByName("AP_Chicken");

                // If we have a playable card
                if (PlayableCard != null)
                {
                    // Copy this card's modifications onto the chicken
                    CardModificationInfo modinfo = Util.CondenseMods(PlayableCard, null, true);
                    // The condensed mods of this card go onto the chicken, so a summoned chicken
                    // gets the same modifications this card has.
                    chicken.Mods.Add(modinfo);
                }
                return chicken;
            }
        }

        // Does this card respond to another card dying?
        public override bool RespondsToOtherCardDie(PlayableCard card, CardSlot deathSlot, bool fromCombat, PlayableCard killer)
        {
            // Only respond if we killed it and we're not dying
            if (killer == PlayableCard && Util.CheckReal(PlayableCard, true, true))
            {
                // A card counts as a chicken by its name or by the JustChicken ability, the same
                // test the turn-end search uses.
                return card.Info.name == "AP_Chicken" || card.HasAbility(Plugin.JustChicken.ability);
            }
            return false;
        }

        // What happens when another card dies?
        public override IEnumerator OnOtherCardDie(PlayableCard card, CardSlot deathSlot, bool fromCombat, PlayableCard killer)
        {
            // Play a light negation animation
            PlayableCard.Anim.LightNegationEffect();

            // Add in a temporary mod that gives us 1 attack and health
            PlayableCard.temporaryMods.Add(new CardModificationInfo(1, 1));

            // Update the card's details
            PlayableCard.OnStatsChanged();
            // Each kill adds its own 1/1 mod, so three chickens killed add +3/+3.
            yield break;
        }
    }
}
