/*
 * Defines Ceratosaurus, a two-blood 2/2 card, when Init runs. SigilSetupUtility.SimpleCardPrep
 * builds a CardInfo from the locals, SetExtendedProperty tags it with Sauria_TheropodPool, and
 * SigilSetupUtility.ACard takes the tagged result.
 */
using DiskCardGame;
using InscryptionAPI.Card;
using SauriaSigils;
using System.Collections.Generic;
using UnityEngine;

namespace SauriaCards
{
    internal static class Ceratosaurus
    {
        public static void Init()
        {
            string name = "Cera";
            string title = "Ceratosaurus";
            string defaultEvolutionName = null;
            int attack = 2;
            int health = 2;
            string description = "Though often overshadowed by its bigger competitors, Ceratosaurus is a formidable threat in its own right.";
            int bloodCost = 2;
            int bonesCost = 0;
            int energyCost = 0;
            int evolveTurns = 1;
            Texture2D textureIdle = SauriaCardsMain.Tools.LoadTexture("Sauria_Cera.png");
            Texture2D textureEmission = SauriaCardsMain.Tools.LoadTexture("Sauria_Cera_emission.png");
            Texture2D texturePixel = SauriaCardsMain.Tools.LoadTexture("Sauria_CeraP.png");
            List<CardMetaCategory> metaCategories = new List<CardMetaCategory> { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };
            // Wounding and Pursuer are written without a namespace, so they resolve through this
            // file's usings. Carchadontosaurus uses the same Wounding.
            List<Ability> abilities = new List<Ability> { Wounding.ability, Pursuer.ability };
            List<SpecialTriggeredAbility> specialAbilities = null;
            List<Tribe> tribe = new List<Tribe>() { Tribe.Reptile };
            List<Trait> traits = null;
            string tailName = null;
            string evolveParams = null;
            string iceCubeName = null;
            List<CardAppearanceBehaviour.Appearance> appearanceBehaviour = null;

            // The tag is chained inside ACard's argument, so it is set before ACard runs. If
            // SetExtendedProperty were moved after the call, ACard would receive an untagged card.
            SigilSetupUtility.ACard(SigilSetupUtility.SimpleCardPrep(name, title, attack, health, metaCategories, description, bloodCost, bonesCost, energyCost,
                abilities, textureIdle, textureEmission, texturePixel, appearanceBehaviour,
                tribe, traits, tailName, evolveParams, defaultEvolutionName, evolveTurns, iceCubeName,
                specialAbilities, SpecialStatIcon.None).SetExtendedProperty("Sauria_TheropodPool", "true"));
        }
    }
}
