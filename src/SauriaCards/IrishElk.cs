/*
 * Defines the Irish Elk card with one SigilSetupUtility.SimpleCard call and no extended property.
 * It is a Hooved card carrying Trapjaw.ability and RunningStrike.ability, costing 3 blood.
 */
using System.Collections.Generic;
using DiskCardGame;
using InscryptionAPI.Card;
using NevernamedsSigils;
using SauriaSigils;
using UnityEngine;
namespace SauriaCards;

internal static class IrishElk
{
    public static void Init()
    {
        // CardId is "Elkk" while the texture files below use "Sauria_Elk". The file names are
        // separate strings, so renaming the id does not rename the textures.
        string CardId = "Elkk";
        string Name = "Irish Elk";
        string DefaultEvolutionName = null;
        int AttackPower = 1;
        int HealthPower = 4;
        string CardDescription = "The majestic Irish Elk, the biggest of its kind. Its massive horns grant it extended reach.";
        // Costs 3 blood and no bones, for 1 attack and 4 health.
        int BloodCost = 3;
        int BoneCost = 0;
        int EnergyCost = 0;
        int EvolveTurns = 1;
        Texture2D CardPortrait = SauriaCardsMain.Tools.LoadTexture("Sauria_Elk.png");
        Texture2D cardEmission = SauriaCardsMain.Tools.LoadTexture("Sauria_Elk_emission.png");
        Texture2D PixelTexture = SauriaCardsMain.Tools.LoadTexture("Sauria_ElkP.png");
        List<CardMetaCategory> metaCategories = new List<CardMetaCategory>
        {
            CardMetaCategory.ChoiceNode,
            CardMetaCategory.TraderOffer
        };
        // RunningStrike.ability is shared with Eobasileus and Gallimimus.
        List<Ability> abilities = new List<Ability>
        {
            Trapjaw.ability,
            RunningStrike.ability
        };
        List<SpecialTriggeredAbility> specialAbilities = null;
        // Hooved is the only tribe, like Eobasileus.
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
