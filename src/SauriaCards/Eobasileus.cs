/*
 * Defines the Eobasileus card with one SigilSetupUtility.SimpleCard call, so no CardInfo is kept
 * and no extended property is set. It is a Hooved card with Territorial.ability and
 * RunningStrike.ability, built with the same named-local pattern as the other cards.
 */
using System.Collections.Generic;
using DiskCardGame;
using InscryptionAPI.Card;
using NevernamedsSigils;
using SauriaSigils;
using UnityEngine;
namespace SauriaCards;

internal static class Eobasileus
{
    public static void Init()
    {
        string CardId = "Eo";
        string Name = "Eobasileus";
        string DefaultEvolutionName = null;
        int AttackPower = 2;
        int HealthPower = 4;
        string CardDescription = "Eobasileus, the largest of its kind. Do not stand in its path if you wish to see the sun rise again.";
        int BloodCost = 0;
        // At 7 bones and no blood, this is the highest bone cost among these cards, for 2 attack
        // and 4 health.
        int BoneCost = 7;
        int EnergyCost = 0;
        int EvolveTurns = 1;
        Texture2D CardPortrait = SauriaCardsMain.Tools.LoadTexture("Sauria_Eo.png");
        Texture2D cardEmission = SauriaCardsMain.Tools.LoadTexture("Sauria_Eo_emission.png");
        Texture2D PixelTexture = SauriaCardsMain.Tools.LoadTexture("Sauria_EoP.png");
        List<CardMetaCategory> metaCategories = new List<CardMetaCategory>
        {
            CardMetaCategory.ChoiceNode,
            CardMetaCategory.TraderOffer
        };
        // RunningStrike.ability also appears on Gallimimus and Irish Elk.
        List<Ability> abilities = new List<Ability>
        {
            Territorial.ability,
            RunningStrike.ability
        };
        List<SpecialTriggeredAbility> specialAbilities = null;
        // Hooved is the only tribe, a built-in Tribe value.
        List<Tribe> tribes = new List<Tribe>
        {
            Tribe.Hooved
        };
        List<Trait> traits = null;
        string TailName = null;
        string EvolveName = null;
        string IceCubeName = null;
        List<CardAppearanceBehaviour.Appearance> appearances = null;
        SigilSetupUtility.SimpleCard(CardId, Name, AttackPower, HealthPower, metaCategories, CardDescription, BloodCost, BoneCost, EnergyCost, abilities, CardPortrait, cardEmission, PixelTexture, appearances, tribes, traits, TailName, EvolveName, DefaultEvolutionName, EvolveTurns, IceCubeName, specialAbilities, SpecialStatIcon.None);
    }
}
