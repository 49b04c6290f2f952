/*
 * Defines the Fish Meat card with one SimpleCard call. Its costs are all zero, and it passes null
 * meta categories where the other cards pass ChoiceNode and TraderOffer. Like Dinosaur Egg, it
 * names both a default evolution name and an EvolveName card string.
 */
using System.Collections.Generic;
using BepInEx;
using BundleOfTotems;
using DiskCardGame;
using InscryptionAPI.Card;
using NevernamedsSigils;
using SauriaSigils;
using UnityEngine;
namespace SauriaRareCards;

internal static class FishMeat
{
    public static void Init()
    {
        string CardId = "FMeat";
        string Name = "Fish Meat";
        // A default evolution name string is given here instead of null.
        string DefaultEvolutionName = "Juicy Fish Meat";
        int AttackPower = 0;
        int HealthPower = 1;
        string CardDescription = "Makes you salivate.";
        // Blood, bone and energy costs are all 0, so the card has no play cost, with 0 attack and
        // 1 health.
        int BloodCost = 0;
        int BoneCost = 0;
        int EnergyCost = 0;
        int EvolveTurns = 1;
        Texture2D CardPortrait = SauriaCardsMain.Tools.LoadTexture("Sauria_FMeat.png");
        Texture2D cardEmission = SauriaCardsMain.Tools.LoadTexture("Sauria_FMeat_emission.png");
        Texture2D PixelTexture = SauriaCardsMain.Tools.LoadTexture("Sauria_FMeatP.png");
        // Null is passed where the other cards pass a list of ChoiceNode and TraderOffer.
        List<CardMetaCategory> metaCategories = null;
        // Morsel is the only sigil, a built-in Ability value.
        List<Ability> abilities = new List<Ability>
        {
            Ability.Morsel
        };
        List<SpecialTriggeredAbility> specialAbilities = null;
        // The only tribe is the AquaticTribe field from BundleOfTotems.Plugin, read when Init
        // runs.
        List<Tribe> tribes = new List<Tribe>
        {
            BundleOfTotems.Plugin.AquaticTribe
        };
        List<Trait> traits = null;
        string TailName = null;
        // The evolve-into card is given by name as a string, as on Dinosaur Egg.
        string EvolveName = "Sauria_Ceratodus";
        string IceCubeName = null;
        List<CardAppearanceBehaviour.Appearance> appearances = null;
        // EvolveTurns is 1, and EvolveName "Sauria_Ceratodus" goes into this call as a plain
        // string.
        SigilSetupUtility.SimpleCard(CardId, Name, AttackPower, HealthPower, metaCategories, CardDescription, BloodCost, BoneCost, EnergyCost, abilities, CardPortrait, cardEmission, PixelTexture, appearances, tribes, traits, TailName, EvolveName, DefaultEvolutionName, EvolveTurns, IceCubeName, specialAbilities, SpecialStatIcon.None);
    }
}
