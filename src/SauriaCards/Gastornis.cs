/*
 * Defines the Gastornis card with one SimpleCard call and no extended property. It is a Bird card
 * with two sigils, Tribe_Health.ability and Avenging.ability, and a bones-only cost. The textures
 * are loaded by the "Sauria_Gas" file names, as with the other cards.
 */
using System.Collections.Generic;
using AllTheSigils;
using DiskCardGame;
using InscryptionAPI.Card;
using NevernamedsSigils;
using SauriaSigils;
using UnityEngine;
namespace SauriaCards;

internal static class Gastornis
{
    public static void Init()
    {
        string CardId = "Gas";
        string Name = "Gastornis";
        string DefaultEvolutionName = null;
        // Stats are 2 attack and 2 health for 5 bones, the same bone cost as Dimetrodon.
        int AttackPower = 2;
        int HealthPower = 2;
        string CardDescription = "The vigilant Gastornis. It watches over its comrades, growing furious if it loses any.";
        int BloodCost = 0;
        int BoneCost = 5;
        int EnergyCost = 0;
        int EvolveTurns = 1;
        Texture2D CardPortrait = SauriaCardsMain.Tools.LoadTexture("Sauria_Gas.png");
        Texture2D cardEmission = SauriaCardsMain.Tools.LoadTexture("Sauria_Gas_emission.png");
        Texture2D PixelTexture = SauriaCardsMain.Tools.LoadTexture("Sauria_GasP.png");
        List<CardMetaCategory> metaCategories = new List<CardMetaCategory>
        {
            CardMetaCategory.ChoiceNode,
            CardMetaCategory.TraderOffer
        };
        // Tribe_Health.ability is a sigil passed in the abilities list. It is not a Tribe value
        // and has no link to the tribes list below.
        List<Ability> abilities = new List<Ability>
        {
            Tribe_Health.ability,
            Avenging.ability
        };
        List<SpecialTriggeredAbility> specialAbilities = null;
        // Bird is the only tribe here.
        List<Tribe> tribes = new List<Tribe>
        {
            Tribe.Bird
        };
        List<Trait> traits = null;
        string TailName = null;
        string EvolveName = null;
        string IceCubeName = null;
        List<CardAppearanceBehaviour.Appearance> appearances = null;
        SigilSetupUtility.SimpleCard(CardId, Name, AttackPower, HealthPower, metaCategories, CardDescription, BloodCost, BoneCost, EnergyCost, abilities, CardPortrait, cardEmission, PixelTexture, appearances, tribes, traits, TailName, EvolveName, DefaultEvolutionName, EvolveTurns, IceCubeName, specialAbilities, SpecialStatIcon.None);
    }
}
