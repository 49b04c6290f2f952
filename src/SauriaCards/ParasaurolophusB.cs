using System.Collections.Generic;
using SauriaSigils;
using SauriaCardsMain;
using DiskCardGame;
using NevernamedsSigils;
using InscryptionAPI.Card;
using UnityEngine;

namespace SauriaCards
{
    /// <summary>
    /// Registers the Parasaurolophus hatchling, which evolves into the adult card.
    /// </summary>
    internal static class ParasaurolophusB
    {
        public static void Init()
        {
            string name = "ParaB";
            string displayedName = "Parasaurolophus Hatchling";
            string bossName = null;
            // Zero cost, the only free card among these that also enters trader and choice-node
            // offers.
            int cost = 0;
            int attack = 2;
            List<CardMetaCategory> category = new List<CardMetaCategory> { CardMetaCategory.TraderOffer, CardMetaCategory.ChoiceNode };
            string description = "A meek Parasaurolophus hatchling. It has yet to develop a prominent crest to match its parents.";
            int decal = 1;
            int health = 0;
            int iceCube = 0;
            int artOrder = 1;
            Texture2D texture = Tools.LoadTexture("Sauria_ParaB.png");
            Texture2D emission = Tools.LoadTexture("Sauria_ParaB_emission.png");
            Texture2D pixel = Tools.LoadTexture("Sauria_ParaBP.png");

            // Pairs the base-game Sharp ability with the Retreat sigil field, read here.
            List<Ability> ability = new List<Ability> { Ability.Sharp, Retreat.ability};
            List<SpecialTriggeredAbility> special = null;

            List<Tribe> tribeOverride = new List<Tribe>() { Tribe.Reptile };
            List<Trait> forceTraits = null;

            string abilityLearningText = null;
            // "Sauria_Para" matches the adult registered as "Para", so keep the two in step.
            string onewayEvolveTo = "Sauria_Para";
            string twowayEvolveTo = null;
            List<CardAppearanceBehaviour.Appearance> cardAppearance = null;
            CardInfo card = SigilSetupUtility.SimpleCardPrep(
                name,
                displayedName,
                cost,
                attack,
                category,
                description,
                decal,
                health,
                iceCube,
                ability,
                texture,
                emission,
                pixel,
                cardAppearance,
                tribeOverride,
                forceTraits,
                abilityLearningText,
                onewayEvolveTo,
                bossName,
                artOrder,
                twowayEvolveTo,
                special,
                SpecialStatIcon.None);
            // Tagged for the hadrosaur pool like its adult form.
            CardExtensions.SetExtendedProperty(card, "Sauria_HadroPool", "true");
            SigilSetupUtility.ACard(card);
        }
    }
}
