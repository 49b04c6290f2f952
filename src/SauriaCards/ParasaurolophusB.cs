/*
 * Builds the Parasaurolophus hatchling, which points to the adult card through evolveName
 * "Sauria_Para". It is tagged for "Sauria_HadroPool" like the adult. Values go through
 * SimpleCardPrep, the tag is added, and ACard receives the finished card.
 */
using System.Collections.Generic;
using SauriaSigils;
using SauriaCardsMain;
using DiskCardGame;
using NevernamedsSigils;
using InscryptionAPI.Card;
using UnityEngine;

namespace SauriaCards
{
    internal static class ParasaurolophusB
    {
        public static void Init()
        {
            // "ParaB" is this card's own name and also the stem of its textures, as in
            // "Sauria_ParaB.png".
            string name = "ParaB";
            string displayedName = "Parasaurolophus Hatchling";
            string defaultEvolutionName = null;
            // Zero attack, the only such card among these that also enters trader and choice-node
            // offers.
            int attack = 0;
            int health = 2;
            List<CardMetaCategory> category = new List<CardMetaCategory> { CardMetaCategory.TraderOffer, CardMetaCategory.ChoiceNode };
            string description = "A meek Parasaurolophus hatchling. It has yet to develop a prominent crest to match its parents.";
            // Costs 1 blood, against the adult's 2.
            int bloodCost = 1;
            int bonesCost = 0;
            int energyCost = 0;
            int evolveTurns = 1;
            Texture2D texture = Tools.LoadTexture("Sauria_ParaB.png");
            Texture2D emission = Tools.LoadTexture("Sauria_ParaB_emission.png");
            Texture2D pixel = Tools.LoadTexture("Sauria_ParaBP.png");

            // Mixes a built-in Ability value, Sharp, with Retreat.ability from an imported sigil
            // class.
            List<Ability> ability = new List<Ability> { Ability.Sharp, Retreat.ability};
            List<SpecialTriggeredAbility> special = null;

            List<Tribe> tribeOverride = new List<Tribe>() { Tribe.Reptile };
            List<Trait> forceTraits = null;

            string tailName = null;
            // This is the adult's name "Para" with the "Sauria_" prefix. The evolveTurns value set
            // above is passed alongside it.
            string evolveName = "Sauria_Para";
            string iceCubeName = null;
            List<CardAppearanceBehaviour.Appearance> cardAppearance = null;
            CardInfo card = SigilSetupUtility.SimpleCardPrep(
                name,
                displayedName,
                attack,
                health,
                category,
                description,
                bloodCost,
                bonesCost,
                energyCost,
                ability,
                texture,
                emission,
                pixel,
                cardAppearance,
                tribeOverride,
                forceTraits,
                tailName,
                evolveName,
                defaultEvolutionName,
                evolveTurns,
                iceCubeName,
                special,
                SpecialStatIcon.None);
            // Carries the same pool key as the adult, so both stages share the tag.
            CardExtensions.SetExtendedProperty(card, "Sauria_HadroPool", "true");
            SigilSetupUtility.ACard(card);
        }
    }
}
