/*
 * Defines Compsognathus, a three-bone 1/1 card with no sigils of its own, when Init runs.
 * SimpleCardPrep builds the CardInfo, two extended properties are set on it, and
 * SigilSetupUtility.ACard then takes it. Its only behaviour entry is the Comp special ability,
 * brought in through the SauriaCardsSpec using.
 */
using DiskCardGame;
using InscryptionAPI.Card;
using SauriaCardsSpec;
using SauriaSigils;
using System.Collections.Generic;
using UnityEngine;

namespace SauriaCards
{
    internal static class Compsognathus
    {
        public static void Init()
        {
            string name = "Comp";
            string title = "Compsognathus";
            string defaultEvolutionName = null;
            int attack = 1;
            int health = 1;
            string description = "The diminutive Compsognathus. It can hardly pose a threat while alone.";
            int bloodCost = 0;
            int bonesCost = 3;
            int energyCost = 0;
            int evolveTurns = 1;
            Texture2D textureIdle = SauriaCardsMain.Tools.LoadTexture("Sauria_Comp.png");
            Texture2D textureEmission = SauriaCardsMain.Tools.LoadTexture("Sauria_Comp_emission.png");
            Texture2D texturePixel = SauriaCardsMain.Tools.LoadTexture("Sauria_CompP.png");
            List<CardMetaCategory> metaCategories = new List<CardMetaCategory> { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };
            // This is null rather than an empty list, so SimpleCardPrep receives null for the
            // abilities.
            List<Ability> abilities = null;
            List<SpecialTriggeredAbility> specialAbilities = new List<SpecialTriggeredAbility> { Comp.ability };
            List<Tribe> tribe = new List<Tribe>() { Tribe.Reptile };
            List<Trait> traits = null;
            string tailName = null;
            string evolveParams = null;
            string iceCubeName = null;
            List<CardAppearanceBehaviour.Appearance> appearanceBehaviour = null;

            CardInfo name1 = SigilSetupUtility.SimpleCardPrep(name, title, attack, health, metaCategories, description, bloodCost, bonesCost, energyCost,
                abilities, textureIdle, textureEmission, texturePixel, appearanceBehaviour,
                tribe, traits, tailName, evolveParams, defaultEvolutionName, evolveTurns, iceCubeName, 
                specialAbilities, SpecialStatIcon.None);
            // This adds the card to the same Sauria_TheropodPool key that Coelophysis names for
            // its GiftBearerCustom sigil.
            name1.SetExtendedProperty("Sauria_TheropodPool", "true");
            // SauriaSpecialMerge is set as a bool true, while the pool flag above it uses the
            // string "true".
            name1.SetExtendedProperty("SauriaSpecialMerge", true);
            SigilSetupUtility.ACard(name1);
        }
    }
}
