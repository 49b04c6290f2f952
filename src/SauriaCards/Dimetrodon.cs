/*
 * Builds the Dimetrodon card and hands it on. Each card property sits in a named local, and all
 * the locals are passed positionally to SigilSetupUtility.SimpleCardPrep. The CardInfo that comes
 * back gets one extended property and is then given to SigilSetupUtility.ACard. Init returns
 * nothing, so it has an effect only when something calls it.
 */
using System.Collections.Generic;
using DiskCardGame;
using InscryptionAPI.Card;
using SauriaSigils;
using UnityEngine;
namespace SauriaCards;

internal static class Dimetrodon
{
    public static void Init()
    {
        string CardId = "Dim";
        string Name = "Dimetrodon";
        string DefaultEvolutionName = null;
        int AttackPower = 1;
        int HealthPower = 3;
        string CardDescription = "Dimetrodon, a reptilian mammal with an impressive sail. Its sharp teeth are a far bigger concern, however.";
        int BloodCost = 0;
        // The card costs only bones, 5 of them, with blood and energy both 0, for 1 attack and 3
        // health.
        int BoneCost = 5;
        int EnergyCost = 0;
        int EvolveTurns = 1;
        Texture2D CardPortrait = SauriaCardsMain.Tools.LoadTexture("Sauria_Dim.png");
        Texture2D cardEmission = SauriaCardsMain.Tools.LoadTexture("Sauria_Dim_emission.png");
        Texture2D PixelTexture = SauriaCardsMain.Tools.LoadTexture("Sauria_DimP.png");
        List<CardMetaCategory> metaCategories = new List<CardMetaCategory>
        {
            CardMetaCategory.ChoiceNode,
            CardMetaCategory.TraderOffer
        };
        List<Ability> abilities = new List<Ability>
        {
            Outburst.ability,
            Wounding.ability
        };
        List<SpecialTriggeredAbility> specialAbilities = null;
        List<Tribe> tribes = null;
        List<Trait> traits = null;
        string TailName = null;
        string EvolveName = null;
        string IceCubeName = null;
        List<CardAppearanceBehaviour.Appearance> appearances = null;
        // Every argument is positional and many share the type int or string. Swapping two of
        // them, such as BloodCost and BoneCost, would still compile and produce a different card.
        CardInfo tempCard = SigilSetupUtility.SimpleCardPrep(CardId, Name, AttackPower, HealthPower, metaCategories, CardDescription, BloodCost, BoneCost, EnergyCost, abilities, CardPortrait, cardEmission, PixelTexture, appearances, tribes, traits, TailName, EvolveName, DefaultEvolutionName, EvolveTurns, IceCubeName, specialAbilities, SpecialStatIcon.None);
        // The flag value is the string "true". It is set between prep and ACard, so ACard gets the
        // card with the flag already on it.
        tempCard.SetExtendedProperty("Sauria_PermianBeast", "true");
        SigilSetupUtility.ACard(tempCard);
    }
}
