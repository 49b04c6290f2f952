/*
 * Defines Carchadontosaurus, a rare three-blood 3/5 card. When Init runs, its locals are passed by
 * position to SigilSetupUtility.SimpleCard. Like Brontosaurus, its only meta category is Rare and
 * it gets the RareCardBackground appearance.
 */
using DiskCardGame;
using InscryptionAPI.Card;
using SauriaSigils;
using System.Collections.Generic;
using UnityEngine;

namespace SauriaRareCards
{
    internal static class Carchadontosaurus
    {
        public static void Init()
        {
            // The texture files share the 'Sauria_Carcha' stem with this name.
            string name = "Carcha";
            string title = "Carchadontosaurus";
            string defaultEvolutionName = null;
            int attack = 3;
            int health = 5;
            string description = "The bloodthirsty Carcharodontosaurus. The smell of blood drives it into a frenzy.";
            int bloodCost = 3;
            int bonesCost = 0;
            int energyCost = 0;
            int evolveTurns = 1;
            Texture2D textureIdle = SauriaCardsMain.Tools.LoadTexture("Sauria_Carcha.png");
            Texture2D textureEmission = SauriaCardsMain.Tools.LoadTexture("Sauria_Carcha_emission.png");
            Texture2D texturePixel = SauriaCardsMain.Tools.LoadTexture("Sauria_CarchaP.png");
            List<CardMetaCategory> metaCategories = new List<CardMetaCategory> { CardMetaCategory.Rare };
            // Wounding is shared with Ceratosaurus, and Vampiric comes from NevernamedsSigils.
            List<Ability> abilities = new List<Ability> { Wounding.ability, NevernamedsSigils.Vampiric.ability };
            // BleedingA is a SpecialTriggeredAbility, so it goes in this list and not with the
            // sigils.
            List<SpecialTriggeredAbility> specialAbilities = new List<SpecialTriggeredAbility> { BleedingA.ability };
            List<Tribe> tribe = new List<Tribe>() { Tribe.Reptile };
            List<Trait> traits = null;
            string tailName = null;
            string evolveParams = null;
            string iceCubeName = null;
            List<CardAppearanceBehaviour.Appearance> appearanceBehaviour = new List<CardAppearanceBehaviour.Appearance>()
                { CardAppearanceBehaviour.Appearance.RareCardBackground };

            SigilSetupUtility.SimpleCard(name, title, attack, health, metaCategories, description, bloodCost, bonesCost, energyCost,
                abilities, textureIdle, textureEmission, texturePixel, appearanceBehaviour,
                tribe, traits, tailName, evolveParams, defaultEvolutionName, evolveTurns, iceCubeName,
                specialAbilities, SpecialStatIcon.None);
        }
    }
}
