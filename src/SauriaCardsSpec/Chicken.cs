/*
 * Gives a card chicken-themed behaviour driven by turn end, other card deaths and the combat bell.
 * At the end of its owner's turn it attacks a random other chicken, and each chicken it kills adds
 * +1/+1. When the bell is rung it first turns a weak opposing card into an AP_Chicken, and only if
 * none qualifies does it spawn one on its own side. Init must run first to set the ability id and
 * dialogue.
 */
using AllTheSigils;
using DiskCardGame;
using System.Collections;
using System.Collections.Generic;

using InscryptionAPI.Card;
using BepInEx;
using InscryptionAPI.Dialogue;
using SauriaSigils;
using InscryptionAPI.Triggers;

namespace SauriaCardsSpec
{
    public class Chicken : SpecialCardBehaviour, IOnBellRung
    {
        public static SpecialTriggeredAbility ability;

        public static void Init()
        {
            // The static field holds the id assigned by the manager and is shared by every Chicken
            // instance.
            ability = SpecialTriggeredAbilityManager.Add("Sauria", "Chicken", typeof(Chicken)).Id;
            DialogueEventGenerator.GenerateEvent("SauriaChickenLearned", new List<CustomLine>()
            {
                "This is getting out of hand."
            });
        }

        public override bool RespondsToTurnEnd(bool playerTurnEnd)
        {
            // A player card has OpponentCard false, so it responds only when playerTurnEnd is
            // true, and the reverse holds for an opponent card.
            if (PlayableCard.OpponentCard != playerTurnEnd)
            {
                if (Util.CheckReal(PlayableCard))
                {
                    // Uses the same test as IsOtherChicken: a real card other than this one, named
                    // AP_Chicken or carrying the JustChicken sigil.
                    return Singleton<BoardManager>.Instance.CardsOnBoard.FindAll((PlayableCard x) => Util.CheckReal(x) && x != PlayableCard && (x.Info.name == "AP_Chicken" || x.HasAbility(SauriaSigils.Plugin.JustChicken.ability))).Count > 0;
                }
            }
            return false;
        }

        public bool RespondsToBellRung(bool playerCombatPhase)
        {
            if (playerCombatPhase && Util.CheckReal(PlayableCard))
            {
                // A card with 6 health qualifies but one with 7 does not, and existing AP_Chicken
                // cards are skipped so they are not converted again.
                if (Singleton<BoardManager>.Instance.GetSlots(PlayableCard.OpponentCard).Exists((CardSlot x) => x.Card != null && x.Card.Health <= 6 && x.Card.Info.name != "AP_Chicken"))
                {
                    return true;
                }
                // This is checked only when no opposing card qualifies, and any empty slot on the
                // card's own side is enough.
                if (Singleton<BoardManager>.Instance.GetSlots(!PlayableCard.OpponentCard).Exists((CardSlot x) => x.Card == null))
                {
                    return true;
                }
            }
            return false;
        }

        public CardInfo GetChicken
        {
            get
            {
                CardInfo chicken = CardLoader.GetCardByName("AP_Chicken");
                if (PlayableCard != null)
                {
                    // Folds this card's mods into one and attaches it, so the spawned chicken
                    // inherits them.
                    CardModificationInfo mod = Util.CondenseMods(PlayableCard);
                    chicken.Mods.Add(mod);
                    chicken.appearanceBehaviour.RemoveAll(x => Equals(CardAppearanceBehaviour.Appearance.FreezeTransformations, x));
                }
                return chicken;
            }
        }

        public override bool RespondsToOtherCardDie(PlayableCard card, CardSlot deathSlot, bool fromCombat, PlayableCard killer)
        {
            // Only kills made by this card count.
            if (killer == PlayableCard)
            {
                if (Util.CheckReal(PlayableCard))
                {
                    return card.Info.name == "AP_Chicken" || card.HasAbility(SauriaSigils.Plugin.JustChicken.ability);
                }
            }
            return false;
        }

        bool IsOtherChicken(PlayableCard x) => Util.CheckReal(x) && x != PlayableCard && (x.Info.name == "AP_Chicken" || x.HasAbility(SauriaSigils.Plugin.JustChicken.ability));

        public override IEnumerator OnTurnEnd(bool playerTurnEnd)
        {
            ViewManager.Instance.SwitchToView(View.Board);
            // Queries the board again when the trigger runs rather than reusing the result from
            // RespondsToTurnEnd.
            List<PlayableCard> cards = Singleton<BoardManager>.Instance.CardsOnBoard.FindAll(IsOtherChicken);
            if (cards.Count > 0)
            {
                PlayableCard.Anim.StrongNegationEffect();
                CardModificationInfo info = null;
                // Negates DrawRabbits with a temporary mod for the duration of the attack. If the
                // card lacks that sigil, info stays null and nothing is removed afterwards.
                if (PlayableCard.HasAbility(Ability.DrawRabbits))
                {
                    info = new CardModificationInfo();
                    info.negateAbilities.Add(Ability.DrawRabbits);
                    PlayableCard.AddTemporaryMod(info);
                }
                PlayableCard card = cards.SeededRandomElement();
                yield return Util.AttackCard(PlayableCard.Slot, card.Slot);
                if (info != null)
                    PlayableCard.RemoveTemporaryMod(info);
            }
        }

        public override IEnumerator OnOtherCardDie(PlayableCard card, CardSlot deathSlot, bool fromCombat, PlayableCard killer)
        {
            PlayableCard.Anim.LightNegationEffect();
            // Each kill adds a new 1/1 temporary mod, so two chicken kills give +2/+2.
            // OnStatsChanged then refreshes the displayed stats.
            PlayableCard.temporaryMods.Add(new CardModificationInfo(1, 1));
            PlayableCard.OnStatsChanged();
            yield break;
        }

        public IEnumerator OnBellRung(bool playerCombatPhase)
        {
            List<CardSlot> cards = Singleton<BoardManager>.Instance.GetSlots(PlayableCard.OpponentCard).FindAll((CardSlot x) => x.Card != null && x.Card.Health <= 6 && x.Card.Info.name != "AP_Chicken");
            if (cards.Count > 0)
            {
                PlayableCard.Anim.StrongNegationEffect();
                CardSlot empty = cards.SeededRandomElement();
                // The transform callback resets damageTaken so the new chicken does not keep the
                // old card's damage.
                yield return empty.Card.TransformIntoCard(CardLoader.GetCardByName("AP_Chicken"), delegate { empty.Card.Status.damageTaken = 0; });
                yield return DialogueEventGenerator.PlayDialogueEvent("SauriaChickenLearned", 0.5f);
            }
            else
            {
                cards = Singleton<BoardManager>.Instance.GetSlots(!PlayableCard.OpponentCard).FindAll((CardSlot x) => x.Card == null);
                if (cards.Count > 0)
                {
                    PlayableCard.Anim.StrongNegationEffect();
                    CardSlot empty = cards.SeededRandomElement();
                    // Uses GetChicken rather than the plain card so the spawn carries this card's
                    // condensed mods.
                    CardInfo chicken = GetChicken;
                    yield return Singleton<BoardManager>.Instance.CreateCardInSlot(chicken, empty, 0.15f);
                    yield return DialogueEventGenerator.PlayDialogueEvent("SauriaChickenLearned", 0.5f);
                }
            }
        }
    }
}
