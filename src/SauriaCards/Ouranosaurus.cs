/*
 * Builds Ouranosaurus the same way as Olorotitan. The locals go into SimpleCardPrep, the returned
 * CardInfo gets the "Sauria_HadroPool" string property, and ACard receives it last. Both of its
 * sigils are values of the game's own Ability enum, not .ability fields from sigil classes.
 */
using System.Collections.Generic;
using SauriaSigils;
using SauriaCardsMain;
using DiskCardGame;
using InscryptionAPI.Card;
using UnityEngine;

namespace SauriaCards
{
    internal static class Ouranosaurus
    {
        public static void Init()
        {
            string name = "Ou";
            string displayedName = "Ouranosaurus";
            string defaultEvolutionName = null;
            int attack = 1;
            int health = 3;
            List<CardMetaCategory> category = new List<CardMetaCategory> { CardMetaCategory.TraderOffer, CardMetaCategory.ChoiceNode };
            string description = "Though it is not an outstanding fighter, this Ouranosaurus encourages its comrades to fight with greater strength.";
            // Paid only in blood: 2 blood, 0 bones, 0 energy.
            int bloodCost = 2;
            int bonesCost = 0;
            int energyCost = 0;
            int evolveTurns = 1;
            Texture2D texture = Tools.LoadTexture("Sauria_Ou.png");
            Texture2D emission = Tools.LoadTexture("Sauria_Ou_emission.png");
            Texture2D pixel = Tools.LoadTexture("Sauria_OuP.png");

            // BuffNeighbours and DebuffEnemy are members of the built-in Ability enum, so no
            // SauriaSigils class is used for them.
            List<Ability> ability = new List<Ability> { Ability.BuffNeighbours, Ability.DebuffEnemy };
            List<SpecialTriggeredAbility> special = null;

            List<Tribe> tribeOverride = new List<Tribe>() { Tribe.Reptile };
            List<Trait> forceTraits = null;

            string tailName = null;
            string evolveName = null;
            string iceCubeName = null;
            List<CardAppearanceBehaviour.Appearance> cardAppearance = null;
            // The argument order matches the other card setups. All four name slots (tailName,
            // evolveName, defaultEvolutionName, iceCubeName) are null, so this card names no other
            // card.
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
            // The tag is set before ACard is called, as with every pool property here.
            CardExtensions.SetExtendedProperty(card, "Sauria_HadroPool", "true");
            SigilSetupUtility.ACard(card);
        }
    }
}
