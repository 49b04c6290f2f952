/*
 * Builds Beautiful Feather, a 0/1 card with no cost and a null category list, and passes it
 * straight to SimpleCard. It forms a loop with Ornithomimus: that card names "Sauria_OrnF" as its
 * tail, and this card names "Sauria_Orn" as its evolution.
 */
using System.Collections.Generic;
using SauriaSigils;
using SauriaCardsMain;
using DiskCardGame;
using NevernamedsSigils;
using UnityEngine;

namespace SauriaRareCards
{
    internal static class BeautifulFeather
    {
        public static void Init()
        {
            string name = "OrnF";
            string displayedName = "Beautiful Feather";
            string defaultEvolutionName = null;
            int attack = 0;
            int health = 1;
            // Every other card here passes a category list, but this one passes null.
            List<CardMetaCategory> category = null;
            string description = "Dazzling.";
            // All three costs are 0.
            int bloodCost = 0;
            int bonesCost = 0;
            int energyCost = 0;
            int evolveTurns = 1;
            Texture2D texture = Tools.LoadTexture("Sauria_Feather.png");
            Texture2D emission = Tools.LoadTexture("Sauria_Feather_emission.png");
            // The pixel texture is "Sauria_OrnP.png", the same file Ornithomimus loads. The main
            // and emission textures are this card's own "Sauria_Feather" files.
            Texture2D pixel = Tools.LoadTexture("Sauria_OrnP.png");

            List<Ability> ability = new List<Ability> { Valuable.ability };
            List<SpecialTriggeredAbility> special = null;

            List<Tribe> tribeOverride = new List<Tribe>() { Tribe.Reptile, Tribe.Bird };
            List<Trait> forceTraits = null;

            string tailName = null;
            // Matches Ornithomimus's name "Orn" with the "Sauria_" prefix, which closes the loop
            // with that card's tail link.
            string evolveName = "Sauria_Orn";
            string iceCubeName = null;
            // The only card here with two appearances: the rare background plus GoldEmission.
            List<CardAppearanceBehaviour.Appearance> cardAppearance = new List<CardAppearanceBehaviour.Appearance>() { CardAppearanceBehaviour.Appearance.RareCardBackground, CardAppearanceBehaviour.Appearance.GoldEmission };
            SigilSetupUtility.SimpleCard(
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
        }
    }
}
