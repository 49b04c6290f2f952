/*
 * A sigil that gives its owner a card when it is placed. By default this is Ceratodus, though an
 * extended property can name another card. For the player, the card is created in hand. For an
 * opponent, a copy is queued into a random opponent slot that has nothing queued, but only if such
 * a slot exists.
 */
using DiskCardGame;
using InscryptionAPI.Card;
using SauriaCardsMain;
using SauriaSigils;
using System.Collections;
using System.Collections.Generic;

namespace SauriaCardsSpec
{
    public class Fisher : DrawCreatedCard
    {
        public static Ability ability;
        public static void Init() => ability = Tools.MakeSigil("Fisher", "When a card bearing this sigil is placed, a Ceratodus is created in your hand. [define:Sauria_Ceratodus]",
            "A successful hunt for fish.", typeof(Fisher), new List<AbilityMetaCategory>() { AbilityMetaCategory.Part1Rulebook, AbilityMetaCategory.Part1Modular }, 1, true, true, "sauriafish", false).ability;
        public override bool RespondsToResolveOnBoard() => true;
        public override IEnumerator OnResolveOnBoard()
        {
            if (this.Card.OpponentCard)
            {
                // Skips queueing entirely when every opponent slot already has a card queued.
                if (Singleton<BoardManager>.Instance.OpponentSlotsCopy.Exists((x) => Singleton<BoardManager>.Instance.GetCardQueuedForSlot(x) == null))
                {
                    PlayableCard opp = DiskCardGame.CardSpawner.SpawnPlayableCard(CardToDraw);
                    opp.SetIsOpponentCard(true);
                    Singleton<DiskCardGame.TurnManager>.Instance.Opponent.ModifyQueuedCard(opp);
                    // Picks a seeded random slot from those with nothing queued. The check above
                    // ensures this list is not empty.
                    Singleton<DiskCardGame.BoardManager>.Instance.QueueCardForSlot(opp, Singleton<BoardManager>.Instance.OpponentSlotsCopy.FindAll((x) => Singleton<BoardManager>.Instance.GetCardQueuedForSlot(x) == null).SeededRandomElement());
                    // The card is also added to the opponent's Queue list, next to the per-slot
                    // queue entry.
                    Singleton<DiskCardGame.TurnManager>.Instance.Opponent.Queue.Add(opp);
                }
            }
            else
            {
                // On the player path, the trigger sequence runs first, then the card is created,
                // and then the sigil is marked as learned.
                yield return PreSuccessfulTriggerSequence();
                yield return CreateDrawnCard();
                yield return this.LearnAbility(0.0f);
            }
            yield break;
        }
        public override Ability Ability => ability;
        public override CardInfo CardToDraw
        {
            get
            {
                CardInfo cb;
                // A card can set the "SauriaFisherOverride" extended property to a card name. That
                // card replaces Ceratodus.
                if (base.Card.Info.GetExtendedProperty("SauriaFisherOverride") != null)
                    cb = CardLoader.GetCardByName(base.Card.Info.GetExtendedProperty("SauriaFisherOverride"));
                else
                    cb = CardLoader.GetCardByName("Sauria_Ceratodus");
                // Adds a mod built by Util.CondenseMods from this card and this sigil to the card
                // that will be drawn.
                cb.mods.Add(Util.CondenseMods(this.Card, new List<Ability> { Ability }));
                return cb;
            }
        }

    }
}
