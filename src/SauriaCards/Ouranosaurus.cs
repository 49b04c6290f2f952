using System.Collections.Generic;
using SauriaSigils;
using SauriaCardsMain;
using DiskCardGame;
using InscryptionAPI.Card;
using UnityEngine;

namespace SauriaCards
{
    /// <summary>
    /// Registers Ouranosaurus and tags it for the hadrosaur pool.
    /// </summary>
    internal static class Ouranosaurus
    {
        public static void Init()
        {
            string name = "Ou";
            string displayedName = "Ouranosaurus";
            string bossName = null;
            int cost = 1;
            int attack = 3;
            List<CardMetaCategory> category = new List<CardMetaCategory> { CardMetaCategory.TraderOffer, CardMetaCategory.ChoiceNode };
            string description = "Though it is not an outstanding fighter, this Ouranosaurus encourages its comrades to fight with greater strength.";
            int decal = 2;
            int health = 0;
            int iceCube = 0;
            int artOrder = 1;
            Texture2D texture = Tools.LoadTexture("Sauria_Ou.png");
            Texture2D emission = Tools.LoadTexture("Sauria_Ou_emission.png");
            Texture2D pixel = Tools.LoadTexture("Sauria_OuP.png");

            // Uses two base-game abilities rather than modded sigils, so no sigil library field is
            // read here.
            List<Ability> ability = new List<Ability> { Ability.BuffNeighbours, Ability.DebuffEnemy };
            List<SpecialTriggeredAbility> special = null;

            List<Tribe> tribeOverride = new List<Tribe>() { Tribe.Reptile };
            List<Trait> forceTraits = null;

            string abilityLearningText = null;
            string onewayEvolveTo = null;
            string twowayEvolveTo = null;
            List<CardAppearanceBehaviour.Appearance> cardAppearance = null;
            // The pool tag is attached between SimpleCardPrep and ACard. Cards that need no extra
            // property use SimpleCard alone.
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
            // Same key as Olorotitan and both Parasaurolophus variants, so keep the spelling
            // identical across them.
            CardExtensions.SetExtendedProperty(card, "Sauria_HadroPool", "true");
            SigilSetupUtility.ACard(card);
        }
    }
}
