using System.Collections.Generic;
using DiskCardGame;
using InscryptionAPI.Card;
using NevernamedsSigils;
using SauriaSigils;
using UnityEngine;
namespace SauriaCards;

internal static class IrishElk
{
    /// <summary>
    /// Builds and registers Irish Elk. Apart from Eobasileus, it is the only card here in the
    /// Hooved tribe.
    /// </summary>
    public static void Init()
    {
        string SigilDisplayName = "Elkk";
        string Name = "Irish Elk";
        string PixelPortrait = null;
        int AttackPower = 1;
        int HealthPower = 4;
        string SigilDescription = "The majestic Irish Elk, the biggest of its kind. Its massive horns grant it extended reach.";
        int BloodCost = 3;
        int BoneCost = 0;
        int EnergyCost = 0;
        int tailLength = 1;
        Texture2D SigilPortrait = SauriaCardsMain.Tools.LoadTexture("Sauria_Elk.png");
        Texture2D cardEmission = SauriaCardsMain.Tools.LoadTexture("Sauria_Elk_emission.png");
        Texture2D asset = SauriaCardsMain.Tools.LoadTexture("Sauria_ElkP.png");
        List<CardMetaCategory> metaCategories = new List<CardMetaCategory>
        {
            CardMetaCategory.ChoiceNode,
            CardMetaCategory.TraderOffer
        };
        // RunningStrike is shared with Eobasileus and Gallimimus. Trapjaw appears only on this
        // card in this set.
        List<Ability> abilities = new List<Ability>
        {
            Trapjaw.ability,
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
        // Registered directly through SimpleCard because no extended property is attached.
        SigilSetupUtility.SimpleCard(SigilDisplayName, Name, AttackPower, HealthPower, metaCategories, SigilDescription, BloodCost, BoneCost, EnergyCost, abilities, SigilPortrait, cardEmission, asset, appearances, tribes, traits, cardComplexity, animatedPortrait, PixelPortrait, tailLength, Info, specialAbilities, SpecialStatIcon.None);
    }
}
