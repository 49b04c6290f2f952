/*
 * Defines Cartorhynchus, a two-bone 0/1 card. When Init runs, its locals are passed by position to
 * SigilSetupUtility.SimpleCard. It sits in two tribes and pairs a sigil from AllTheSigils with the
 * base game's DrawCopyOnDeath.
 */
using DiskCardGame;
using InscryptionAPI.Card;
using SauriaSigils;
using System.Collections.Generic;
using UnityEngine;

namespace SauriaCards
{
    internal static class Cartorhynchus
    {
        public static void Init()
        {
            string name = "Cart";
            string title = "Cartorhynchus";
            string defaultEvolutionName = null;
            int attack = 0;
            int health = 1;
            string description = "This Cartorhynchus may be tiny, but there is bigger fish following its trail.";
            int bloodCost = 0;
            int bonesCost = 2;
            int energyCost = 0;
            int evolveTurns = 1;
            Texture2D textureIdle = SauriaCardsMain.Tools.LoadTexture("Sauria_Cart.png");
            Texture2D textureEmission = SauriaCardsMain.Tools.LoadTexture("Sauria_Cart_emission.png");
            Texture2D texturePixel = SauriaCardsMain.Tools.LoadTexture("Sauria_CartP.png");
            List<CardMetaCategory> metaCategories = new List<CardMetaCategory> { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };
            // The order is kept as written: void_TribalTutor first, then DrawCopyOnDeath.
            List<Ability> abilities = new List<Ability> { AllTheSigils.void_TribalTutor.ability, Ability.DrawCopyOnDeath };
            List<SpecialTriggeredAbility> specialAbilities = null;
            // There are two tribes: the base game's Reptile plus an aquatic tribe from
            // BundleOfTotems.Plugin. That field is read when Init runs, so the list gets whatever
            // value the plugin holds at that moment.
            List<Tribe> tribe = new List<Tribe>() { Tribe.Reptile, BundleOfTotems.Plugin.AquaticTribe };
            List<Trait> traits = null;
            string tailName = null;
            string evolveParams = null;
            string iceCubeName = null;
            List<CardAppearanceBehaviour.Appearance> appearanceBehaviour = null;

            SigilSetupUtility.SimpleCard(name, title, attack, health, metaCategories, description, bloodCost, bonesCost, energyCost,
                abilities, textureIdle, textureEmission, texturePixel, appearanceBehaviour,
                tribe, traits, tailName, evolveParams, defaultEvolutionName, evolveTurns, iceCubeName,
                specialAbilities, SpecialStatIcon.None);
        }
    }
}
