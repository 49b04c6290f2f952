/*
 * Defines the Dryosaurus card. Prep, flag and registration are one nested expression.
 * SetExtendedProperty is called on the CardInfo from SimpleCardPrep, and its return value goes
 * straight into ACard. That works because the InscryptionAPI extension returns the card it was
 * called on, so no temporary local is needed.
 */
using System.Collections.Generic;
using DiskCardGame;
using InscryptionAPI.Card;
using NevernamedsSigils;
using SauriaSigils;
using UnityEngine;
namespace SauriaCards;

internal static class Dryosaurus
{
    public static void Init()
    {
        string CardId = "Dryo";
        string Name = "Dryosaurus";
        string DefaultEvolutionName = null;
        int AttackPower = 0;
        int HealthPower = 2;
        string CardDescription = "Dryosaurus, an adorable creature with a flighty attitude.";
        // Costs 1 blood for 0 attack and 2 health.
        int BloodCost = 1;
        int BoneCost = 0;
        int EnergyCost = 0;
        int EvolveTurns = 1;
        Texture2D CardPortrait = SauriaCardsMain.Tools.LoadTexture("Sauria_Dryo.png");
        Texture2D cardEmission = SauriaCardsMain.Tools.LoadTexture("Sauria_Dryo_emission.png");
        Texture2D PixelTexture = SauriaCardsMain.Tools.LoadTexture("Sauria_DryoP.png");
        List<CardMetaCategory> metaCategories = new List<CardMetaCategory>
        {
            CardMetaCategory.ChoiceNode,
            CardMetaCategory.TraderOffer
        };
        // Cute.ability and Retreat.ability are both custom sigils taken from imported namespaces.
        List<Ability> abilities = new List<Ability>
        {
            Cute.ability,
            Retreat.ability
        };
        List<SpecialTriggeredAbility> specialAbilities = null;
        // The card has two tribes, Reptile and Bird, both built-in Tribe values.
        List<Tribe> tribes = new List<Tribe>
        {
            Tribe.Reptile,
            Tribe.Bird
        };
        List<Trait> traits = null;
        string TailName = null;
        string EvolveName = null;
        string IceCubeName = null;
        List<CardAppearanceBehaviour.Appearance> appearances = null;
        // Gallimimus sets the same key "Sauria_TheropodPool" with the same string value "true".
        SigilSetupUtility.ACard(SigilSetupUtility.SimpleCardPrep(CardId, Name, AttackPower, HealthPower, metaCategories, CardDescription, BloodCost, BoneCost, EnergyCost, abilities, CardPortrait, cardEmission, PixelTexture, appearances, tribes, traits, TailName, EvolveName, DefaultEvolutionName, EvolveTurns, IceCubeName, specialAbilities, SpecialStatIcon.None).SetExtendedProperty("Sauria_TheropodPool", "true"));
    }
}
