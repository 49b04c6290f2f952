/*
 * Defines Chasmosaurus, a two-blood 1/4 card, when Init runs. SigilSetupUtility.SimpleCardPrep
 * builds the CardInfo, the card is tagged, and SigilSetupUtility.ACard receives it. It is the only
 * card in these files tagged Sauria_CeratopsPool rather than Sauria_TheropodPool.
 */
using DiskCardGame;
using InscryptionAPI.Card;
using SauriaSigils;
using System.Collections.Generic;
using UnityEngine;

namespace SauriaCards
{
    internal static class Chasmosaurus
    {
        public static void Init()
        {
            string name = "Chasmo";
            string title = "Chasmosaurus";
            string defaultEvolutionName = null;
            int attack = 1;
            int health = 4;
            string description = "The stalwart Chasmosaurus. It uses its shield-like frill to protect allies.";
            int bloodCost = 2;
            int bonesCost = 0;
            int energyCost = 0;
            int evolveTurns = 1;
            Texture2D textureIdle = SauriaCardsMain.Tools.LoadTexture("Sauria_Chasmo.png");
            Texture2D textureEmission = SauriaCardsMain.Tools.LoadTexture("Sauria_Chasmo_emission.png");
            Texture2D texturePixel = SauriaCardsMain.Tools.LoadTexture("Sauria_ChasmoP.png");
            List<CardMetaCategory> metaCategories = new List<CardMetaCategory> { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };
            // ReturnStrike comes from NevernamedsSigils and void_Bodyguard from AllTheSigils, in
            // that order.
            List<Ability> abilities = new List<Ability> { NevernamedsSigils.ReturnStrike.ability, AllTheSigils.void_Bodyguard.ability };
            List<SpecialTriggeredAbility> specialAbilities = null;
            List<Tribe> tribe = new List<Tribe>() { Tribe.Reptile };
            List<Trait> traits = null;
            string tailName = null;
            string evolveParams = null;
            string iceCubeName = null;
            List<CardAppearanceBehaviour.Appearance> appearanceBehaviour = null;

            // The key is Sauria_CeratopsPool with the string "true". A mistyped key still compiles
            // and just adds a separate property, so the spelling must match wherever the pool is
            // read.
            SigilSetupUtility.ACard(SigilSetupUtility.SimpleCardPrep(name, title, attack, health, metaCategories, description, bloodCost, bonesCost, energyCost,
                abilities, textureIdle, textureEmission, texturePixel, appearanceBehaviour,
                tribe, traits, tailName, evolveParams, defaultEvolutionName, evolveTurns, iceCubeName,
                specialAbilities, SpecialStatIcon.None).SetExtendedProperty("Sauria_CeratopsPool", "true"));
        }
    }
}
