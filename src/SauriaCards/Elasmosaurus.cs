/*
 * Defines the Elasmosaurus card with one SimpleCard call and no CardInfo kept, so no extended
 * property is set. It carries two tribes, the built-in Reptile and the AquaticTribe field from
 * BundleOfTotems.Plugin, and two sigils, Tug.ability and Lurk.ability.
 */
using System.Collections.Generic;
using BundleOfTotems;
using DiskCardGame;
using InscryptionAPI.Card;
using NevernamedsSigils;
using SauriaSigils;
using UnityEngine;
namespace SauriaCards;

internal static class Elasmosaurus
{
    public static void Init()
    {
        string CardId = "Elas";
        string Name = "Elasmosaurus";
        string DefaultEvolutionName = null;
        int AttackPower = 1;
        int HealthPower = 4;
        string CardDescription = "Elasmosaurus, a prehistoric beast with an incredibly long neck. It can snatch prey far out of the reach of others.";
        // Charges both resources: 1 blood and 3 bones, for 1 attack and 4 health.
        int BloodCost = 1;
        int BoneCost = 3;
        int EnergyCost = 0;
        int EvolveTurns = 1;
        Texture2D CardPortrait = SauriaCardsMain.Tools.LoadTexture("Sauria_Elas.png");
        Texture2D cardEmission = SauriaCardsMain.Tools.LoadTexture("Sauria_Elas_emission.png");
        Texture2D PixelTexture = SauriaCardsMain.Tools.LoadTexture("Sauria_ElasP.png");
        List<CardMetaCategory> metaCategories = new List<CardMetaCategory>
        {
            CardMetaCategory.ChoiceNode,
            CardMetaCategory.TraderOffer
        };
        List<Ability> abilities = new List<Ability>
        {
            Tug.ability,
            Lurk.ability
        };
        List<SpecialTriggeredAbility> specialAbilities = null;
        // AquaticTribe is read from BundleOfTotems.Plugin when Init runs, in the same way
        // Dunkleosteus reads it.
        List<Tribe> tribes = new List<Tribe>
        {
            Tribe.Reptile,
            BundleOfTotems.Plugin.AquaticTribe
        };
        List<Trait> traits = null;
        string TailName = null;
        string EvolveName = null;
        string IceCubeName = null;
        List<CardAppearanceBehaviour.Appearance> appearances = null;
        // Arguments are positional. The nulls for tail, evolve, ice cube, traits, special
        // abilities and appearances all travel to SimpleCard as they are.
        SigilSetupUtility.SimpleCard(CardId, Name, AttackPower, HealthPower, metaCategories, CardDescription, BloodCost, BoneCost, EnergyCost, abilities, CardPortrait, cardEmission, PixelTexture, appearances, tribes, traits, TailName, EvolveName, DefaultEvolutionName, EvolveTurns, IceCubeName, specialAbilities, SpecialStatIcon.None);
    }
}
