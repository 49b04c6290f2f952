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
    /// <summary>
    /// Builds and registers Elasmosaurus with SimpleCard. No extended property is set, so no
    /// separate prep step is needed.
    /// </summary>
    public static void Init()
    {
        string SigilDisplayName = "Elas";
        string Name = "Elasmosaurus";
        string PixelPortrait = null;
        int AttackPower = 1;
        int HealthPower = 4;
        string SigilDescription = "Elasmosaurus, a prehistoric beast with an incredibly long neck. It can snatch prey far out of the reach of others.";
        int BloodCost = 1;
        int BoneCost = 3;
        int EnergyCost = 0;
        int tailLength = 1;
        Texture2D SigilPortrait = SauriaCardsMain.Tools.LoadTexture("Sauria_Elas.png");
        Texture2D cardEmission = SauriaCardsMain.Tools.LoadTexture("Sauria_Elas_emission.png");
        Texture2D asset = SauriaCardsMain.Tools.LoadTexture("Sauria_ElasP.png");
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
        // Belongs to Reptile and to the aquatic tribe from BundleOfTotems, which therefore has to
        // be present at runtime.
        List<Tribe> tribes = new List<Tribe>
        {
            Tribe.Reptile,
            BundleOfTotems.Plugin.AquaticTribe
        };
        List<Trait> traits = null;
        string cardComplexity = null;
        string animatedPortrait = null;
        string Info = null;
        List<CardAppearanceBehaviour.Appearance> appearances = null;
        // Positional arguments: several strings and ints sit side by side, so a swap compiles
        // without error.
        SigilSetupUtility.SimpleCard(SigilDisplayName, Name, AttackPower, HealthPower, metaCategories, SigilDescription, BloodCost, BoneCost, EnergyCost, abilities, SigilPortrait, cardEmission, asset, appearances, tribes, traits, cardComplexity, animatedPortrait, PixelPortrait, tailLength, Info, specialAbilities, SpecialStatIcon.None);
    }
}
