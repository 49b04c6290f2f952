/*
 * A special behaviour that, when its card resolves on the board, gives the card an evolution
 * chosen by seeded random pick from Eggs. The card evolves after one turn. Init creates Eggs as an
 * empty list, so names must be added to it before a card resolves.
 */
using DiskCardGame;
using InscryptionAPI.Card;
using SauriaSigils;
using System.Collections;
using System.Collections.Generic;

namespace SauriaCardsSpec
{
    public class Egg : SpecialCardBehaviour
    {
        public static SpecialTriggeredAbility ability;
        public static List<string> Eggs;
        public static void Init()
        {
            ability = SpecialTriggeredAbilityManager.Add("Sauria", "Egg", typeof(Egg)).Id;
            Eggs = new List<string>();
        }
        public override bool RespondsToResolveOnBoard() => true;
        public override IEnumerator OnResolveOnBoard()
        {
            // Works on a clone so that the evolution is set only on this card's own Info.
            CardInfo c = this.PlayableCard.Info.Clone() as CardInfo;
            c.evolveParams = new EvolveParams
            {
                evolution = CardLoader.GetCardByName(Eggs.SeededRandomElement()),
                turnsToEvolve = 1
            };
            this.PlayableCard.Info = c;
            yield break;
        }
    }
}
