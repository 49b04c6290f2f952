/*
 * Defines the rare Rhedosaurus card. SimpleCard builds it from the locals, SetOnePerDeck(true) is
 * chained onto the returned card, and that same object is then passed to ACard. It is the only
 * card here that keeps SimpleCard's result and the only one limited to one copy per deck.
 */
using BepInEx;
using DiskCardGame;
using InscryptionAPI;
using InscryptionAPI.Card;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace SauriaRareCards

{
    static class Rhedosaurus
    {
        public static void Init()
        {
            #region Variables
            string cardId = "Rhed";
            string cardName = "Rhedosaurus";
            string DefaultEvolutionName = null;
            int bloodCost = 3;
            int EvolveTurns = 1;
            string flavor = "A Rhedosaurus from a distant world. The plague it carries in its blood is much too alien for most creatures to bear.";
            int health = 6;
            int power = 2;
            int bonesCost = 0;
            int energyCost = 0;
            // cardId "Rhed" gives Sauria_Rhed.png, Sauria_Rhed_emission.png and Sauria_RhedP.png.
            Texture2D cardTexture = SauriaCardsMain.Tools.LoadTexture("Sauria_Rhed.png");
            Texture2D cardEmission = SauriaCardsMain.Tools.LoadTexture("Sauria_Rhed_emission.png");
            Texture2D cardPixelPortrait = SauriaCardsMain.Tools.LoadTexture("Sauria_RhedP.png");

            List<CardMetaCategory> CardMetaCategories = new List<CardMetaCategory>() { CardMetaCategory.Rare };
            // Abilities is null, so the only effect supplied for this card is the
            // SauriaCardsSpec.Rhed special ability on the next line. It is the only card in this
            // set with no sigil list.
            List<Ability> Abilities = null;
            List<SpecialTriggeredAbility> SpecialAbilities = new List<SpecialTriggeredAbility> { SauriaCardsSpec.Rhed.ability };
            List<Tribe> Tribes = new List<Tribe> { Tribe.Reptile };
            List<Trait> Traits = null;
            string TailName = null;
            string EvolveName = null;
            string IceCubeName = null;
            List<CardAppearanceBehaviour.Appearance> Appearance = new List<CardAppearanceBehaviour.Appearance> { CardAppearanceBehaviour.Appearance.RareCardBackground };
            #endregion

            // SetOnePerDeck is an InscryptionAPI CardInfo extension that returns the card. That is
            // why it can be chained here and its result stored in rhedCard.
            var rhedCard = SauriaSigils.SigilSetupUtility.SimpleCard(
                cardId,
                cardName,
                power,
                health,
                CardMetaCategories,
                flavor,
                bloodCost,
                bonesCost,
                energyCost,
                Abilities,
                cardTexture,
                cardEmission,
                cardPixelPortrait,
                Appearance,
                Tribes,
                Traits,
                TailName,
                EvolveName,
                DefaultEvolutionName,
                EvolveTurns,
                IceCubeName,
                SpecialAbilities
                ).SetOnePerDeck(true);

            SauriaSigils.SigilSetupUtility.ACard(rhedCard);
        }
    }
}
