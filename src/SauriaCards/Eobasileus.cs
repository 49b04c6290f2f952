using System.Collections.Generic;
using DiskCardGame;
using InscryptionAPI.Card;
using NevernamedsSigils;
using SauriaSigils;
using UnityEngine;
namespace SauriaCards;

internal static class Eobasileus
{
    /// <summary>
    /// Builds and registers Eobasileus, the most bone-expensive card in this set at 7 bones.
    /// </summary>
    public static void Init()
    {
        string SigilDisplayName = "Eo";
        string Name = "Eobasileus";
        string PixelPortrait = null;
        int AttackPower = 2;
        int HealthPower = 4;
        string SigilDescription = "Eobasileus, the largest of its kind. Do not stand in its path if you wish to see the sun rise again.";
        int BloodCost = 0;
        int BoneCost = 7;
        int EnergyCost = 0;
        int tailLength = 1;
        Texture2D SigilPortrait = SauriaCardsMain.Tools.LoadTexture("Sauria_Eo.png");
        Texture2D cardEmission = SauriaCardsMain.Tools.LoadTexture("Sauria_Eo_emission.png");
        Texture2D asset = SauriaCardsMain.Tools.LoadTexture("Sauria_EoP.png");
        List<CardMetaCategory> metaCategories = new List<CardMetaCategory>
        {
            CardMetaCategory.ChoiceNode,
            CardMetaCategory.TraderOffer
        };
        // Territorial and RunningStrike are both ability IDs read from imported sigil classes.
        List<Ability> abilities = new List<Ability>
        {
            Territorial.ability,
            RunningStrike.ability
        };
        List<SpecialTriggeredAbility> specialAbilities = null;
        List<Tribe> tribes = new List<Tribe>
        {
            Tribe.Hooved
        };
        List<Trait> traits = null;
        string cardComplexity = null;
        string animatedPortrait = null;
        string Info = null;
        List<CardAppearanceBehaviour.Appearance> appearances = null;
        // Positional call. The three cost ints come right after the description, in blood, bone,
        // energy order.
        SigilSetupUtility.SimpleCard(SigilDisplayName, Name, AttackPower, HealthPower, metaCategories, SigilDescription, BloodCost, BoneCost, EnergyCost, abilities, SigilPortrait, cardEmission, asset, appearances, tribes, traits, cardComplexity, animatedPortrait, PixelPortrait, tailLength, Info, specialAbilities, SpecialStatIcon.None);
    }
}
