/*
 * Defines Brontosaurus, a rare ten-bone 3/6 card. When Init runs, its locals are passed by
 * position to SigilSetupUtility.SimpleCard. It differs from the common cards in two settings that
 * go together: the Rare meta category on its own, and the RareCardBackground appearance.
 */
using DiskCardGame;
using InscryptionAPI.Card;
using SauriaSigils;
using System.Collections.Generic;
using UnityEngine;

namespace SauriaRareCards
{
    internal static class Brontosaurus
    {
        public static void Init()
        {
            string name = "Bronto";
            string title = "Brontosaurus";
            string defaultEvolutionName = null;
            int attack = 3;
            int health = 6;
            string description = "Brontosaurus, the so-called thunderbringer. Its name may not be entirely unearned.";
            int bloodCost = 0;
            // Ten bones is the highest cost in these files. Blood cost is 0, so bones are the
            // card's only cost.
            int bonesCost = 10;
            int energyCost = 0;
            int evolveTurns = 1;
            Texture2D textureIdle = SauriaCardsMain.Tools.LoadTexture("Sauria_Bronto.png");
            Texture2D textureEmission = SauriaCardsMain.Tools.LoadTexture("Sauria_Bronto_emission.png");
            Texture2D texturePixel = SauriaCardsMain.Tools.LoadTexture("Sauria_BrontoP.png");
            List<CardMetaCategory> metaCategories = new List<CardMetaCategory> { CardMetaCategory.Rare };
            // GroundSmash is written without a namespace, void_Electric comes from AllTheSigils,
            // and Submerge comes from the base game. Brachiosaurus and Camarasaurus also have
            // Submerge.
            List<Ability> abilities = new List<Ability> { GroundSmash.ability, AllTheSigils.void_Electric.ability, Ability.Submerge };
            List<SpecialTriggeredAbility> specialAbilities = new List<SpecialTriggeredAbility> { SauriaCardsSpec.Sauropod.ability };
            List<Tribe> tribe = new List<Tribe>() { Tribe.Reptile };
            List<Trait> traits = null;
            string tailName = null;
            string evolveParams = null;
            string iceCubeName = null;
            // This appearance list is only set on the rare cards; the common cards pass null here.
            List<CardAppearanceBehaviour.Appearance> appearanceBehaviour = new List<CardAppearanceBehaviour.Appearance>()
                { CardAppearanceBehaviour.Appearance.RareCardBackground };

            SigilSetupUtility.SimpleCard(name, title, attack, health, metaCategories, description, bloodCost, bonesCost, energyCost,
                abilities, textureIdle, textureEmission, texturePixel, appearanceBehaviour,
                tribe, traits, tailName, evolveParams, defaultEvolutionName, evolveTurns, iceCubeName, 
                specialAbilities, SpecialStatIcon.None);
        }
    }
}
