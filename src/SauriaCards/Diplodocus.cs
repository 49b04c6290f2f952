/*
 * Defines the Diplodocus card. SimpleCardPrep builds the CardInfo, one extended property keyed
 * "SauriaSpecialMerge" is added, and ACard receives the result. The card has one normal sigil,
 * SplashDamage.ability, and one special triggered ability, Sauropod.ability, passed as separate
 * list arguments.
 */
using System.Collections.Generic;
using DiskCardGame;
using InscryptionAPI.Card;
using NevernamedsSigils;
using SauriaCardsSpec;
using SauriaCards;
using SauriaSigils;
using UnityEngine;
namespace SauriaCards;

internal static class Diplodocus
{
    public static void Init()
    {
        string CardId = "Diplod";
        string Name = "Diplodocus";
        string DefaultEvolutionName = null;
        // Stats are 1 attack and 6 health for 2 blood and no bones.
        int AttackPower = 1;
        int HealthPower = 6;
        string CardDescription = "If sheer size alone is not enough to deter predators, then perhaps a mighty tail whip will make them reconsider.";
        int BloodCost = 2;
        int BoneCost = 0;
        int EnergyCost = 0;
        int EvolveTurns = 1;
        Texture2D CardPortrait = SauriaCardsMain.Tools.LoadTexture("Sauria_Diplod.png");
        Texture2D cardEmission = SauriaCardsMain.Tools.LoadTexture("Sauria_Diplod_emission.png");
        Texture2D PixelTexture = SauriaCardsMain.Tools.LoadTexture("Sauria_DiplodP.png");
        List<CardMetaCategory> metaCategories = new List<CardMetaCategory>
        {
            CardMetaCategory.ChoiceNode,
            CardMetaCategory.TraderOffer
        };
        List<Ability> abilities = new List<Ability>
        {
            SplashDamage.ability
        };
        // Sauropod.ability is a SpecialTriggeredAbility, so it goes in specialAbilities and not in
        // the abilities list above.
        List<SpecialTriggeredAbility> specialAbilities = new List<SpecialTriggeredAbility>
        {
            Sauropod.ability
        };
        List<Tribe> tribes = new List<Tribe>
        {
            Tribe.Reptile
        };
        List<Trait> traits = null;
        string TailName = null;
        string EvolveName = null;
        string IceCubeName = null;
        List<CardAppearanceBehaviour.Appearance> appearances = null;
        CardInfo tempCard = SigilSetupUtility.SimpleCardPrep(CardId, Name, AttackPower, HealthPower, metaCategories, CardDescription, BloodCost, BoneCost, EnergyCost, abilities, CardPortrait, cardEmission, PixelTexture, appearances, tribes, traits, TailName, EvolveName, DefaultEvolutionName, EvolveTurns, IceCubeName, specialAbilities, SpecialStatIcon.None);
        // The value here is the bool true, not the string "true" that the Sauria_ flags on the
        // other cards pass. The key also has no underscore after "Sauria".
        tempCard.SetExtendedProperty("SauriaSpecialMerge", true);
        SigilSetupUtility.ACard(tempCard);
    }
}
