/*
 * Defines the Edmontosaurus card. SimpleCardPrep builds a CardInfo in a local, the
 * "Sauria_HadroPool" flag is added, and ACard is given the card. The abilities pair
 * void_Herd.ability with Protective.ability, and Reptile is the only tribe.
 */
using System.Collections.Generic;
using AllTheSigils;
using DiskCardGame;
using InscryptionAPI.Card;
using SauriaSigils;
using UnityEngine;
namespace SauriaCards;

internal static class Edmontosaurus
{
    public static void Init()
    {
        string CardId = "Ed";
        string Name = "Edmontosaurus";
        string DefaultEvolutionName = null;
        // Stats are 2 attack and 6 health for 3 blood. Only Irish Elk, among these cards, has an
        // equally high blood cost.
        int AttackPower = 2;
        int HealthPower = 6;
        string CardDescription = "Edmontosaurus, a massive creature with very few natural predators. Do not expect to find it alone.";
        int BloodCost = 3;
        int BoneCost = 0;
        int EnergyCost = 0;
        int EvolveTurns = 1;
        Texture2D CardPortrait = SauriaCardsMain.Tools.LoadTexture("Sauria_Ed.png");
        Texture2D cardEmission = SauriaCardsMain.Tools.LoadTexture("Sauria_Ed_emission.png");
        Texture2D PixelTexture = SauriaCardsMain.Tools.LoadTexture("Sauria_EdP.png");
        List<CardMetaCategory> metaCategories = new List<CardMetaCategory>
        {
            CardMetaCategory.ChoiceNode,
            CardMetaCategory.TraderOffer
        };
        // void_Herd.ability is used by its name as written, alongside Protective.ability.
        List<Ability> abilities = new List<Ability>
        {
            void_Herd.ability,
            Protective.ability
        };
        List<SpecialTriggeredAbility> specialAbilities = null;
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
        // The flag is the string "true" under a key that no other card here uses. It is set before
        // ACard so that ACard sees it.
        tempCard.SetExtendedProperty("Sauria_HadroPool", "true");
        SigilSetupUtility.ACard(tempCard);
    }
}
