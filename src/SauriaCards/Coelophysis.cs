/*
 * Defines Coelophysis, a one-blood 1/1 card, when Init runs. SigilSetupUtility.SimpleCardPrep
 * builds the CardInfo, then three extended properties are set on it one by one. Only after that
 * does SigilSetupUtility.ACard receive it, so all three are in place by that call. The card joins
 * Sauria_TheropodPool and also names that pool for its GiftBearerCustom sigil.
 */
using DiskCardGame;
using InscryptionAPI.Card;
using SauriaSigils;
using System.Collections.Generic;
using UnityEngine;

namespace SauriaCards
{
    internal static class Coelophysis
    {
        public static void Init()
        {
            string name = "Coelo";
            string title = "Coelophysis";
            string defaultEvolutionName = null;
            int attack = 1;
            int health = 1;
            string description = "Coelophysis, one of the first of its kind. Many more terrible beasts have spawned from its lineage.";
            int bloodCost = 1;
            int bonesCost = 0;
            int energyCost = 0;
            int evolveTurns = 1;
            Texture2D textureIdle = SauriaCardsMain.Tools.LoadTexture("Sauria_Coelo.png");
            Texture2D textureEmission = SauriaCardsMain.Tools.LoadTexture("Sauria_Coelo_emission.png");
            Texture2D texturePixel = SauriaCardsMain.Tools.LoadTexture("Sauria_CoeloP.png");
            List<CardMetaCategory> metaCategories = new List<CardMetaCategory> { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };
            List<Ability> abilities = new List<Ability> { NevernamedsSigils.GiftBearerCustom.ability };
            List<SpecialTriggeredAbility> specialAbilities = null;
            List<Tribe> tribe = new List<Tribe>() { Tribe.Reptile };
            List<Trait> traits = null;
            string tailName = null;
            // The evolve string 'Sauria_Goj' is set even though the abilities list has no Evolve
            // sigil. It is passed along with evolveTurns of 1.
            string evolveParams = "Sauria_Goj";
            string iceCubeName = null;
            List<CardAppearanceBehaviour.Appearance> appearanceBehaviour = null;

            CardInfo name1 = SigilSetupUtility.SimpleCardPrep(name, title, attack, health, metaCategories, description, bloodCost, bonesCost, energyCost,
                abilities, textureIdle, textureEmission, texturePixel, appearanceBehaviour,
                tribe, traits, tailName, evolveParams, defaultEvolutionName, evolveTurns, iceCubeName,
                specialAbilities, SpecialStatIcon.None);
            name1.SetExtendedProperty("Sauria_TheropodPool", "true");
            // The value is the key of the pool set just above, so the two strings must be renamed
            // together.
            name1.SetExtendedProperty("GiftBearerCustomPoolIdentifier", "Sauria_TheropodPool");
            // This is stored as a bool true, while the other flags on this card use the string
            // "true".
            name1.SetExtendedProperty("Sauria_CannibalBuff", true);
            SigilSetupUtility.ACard(name1);
        }
    }
}
