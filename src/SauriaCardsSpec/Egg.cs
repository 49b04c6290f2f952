/*
 * Turns the card, on resolving, into an egg that evolves after one turn into a card picked at
 * random from the shared Eggs name list.
 */
using DiskCardGame;
using InscryptionAPI;
using InscryptionAPI.Card;
using System.Collections;
using System.Collections.Generic;
using SauriaSigils;

namespace SauriaCardsSpec
{
    public class Egg : SpecialCardBehaviour
    {
        public static SpecialTriggeredAbility ability;
        /// <summary>
        /// Card names to hatch into; Init leaves it empty, and OnResolveOnBoard picks from it.
        /// </summary>
        public static List<string> Eggs;
        public static void Init()
        {
            ability = SpecialTriggeredAbilityManager.Add("Sauria", "Egg", typeof(Egg)).Id;
            Eggs = new List<string>() { };
        }
        public override bool RespondsToResolveOnBoard()
        {
            return true;
        }
        public override IEnumerator OnResolveOnBoard()
        {
            // Works on a clone, so changing evolveParams affects only this played card and not the
            // CardInfo it was made from.
            CardInfo info = this.PlayableCard.Info.Clone() as CardInfo;
            // The name comes from SeededRandomElement and is looked up with
            // CardLoader.GetCardByName; turnsToEvolve of 1 hatches it on the next evolve check.
            info.evolveParams = new EvolveParams { evolution = CardLoader.GetCardByName(Eggs.SeededRandomElement<string>()), turnsToEvolve = 1 };
            this.PlayableCard.Info = info;
			yield break;
        }
    }
}
