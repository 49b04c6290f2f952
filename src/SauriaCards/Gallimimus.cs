/*
 * Defines the Gallimimus card. Prep, the "Sauria_TheropodPool" flag and ACard are chained in one
 * expression, the same way as Dryosaurus, which sets the same key. SetExtendedProperty returns the
 * CardInfo it was called on, so ACard receives the flagged card directly.
 */
using System.Collections.Generic;
using DiskCardGame;
using InscryptionAPI.Card;
using NevernamedsSigils;
using SauriaSigils;
using UnityEngine;
namespace SauriaCards;

internal static class Gallimimus
{
    public static void Init()
    {
        string CardId = "Gal";
        string Name = "Gallimimus";
        string DefaultEvolutionName = null;
        int AttackPower = 1;
        int HealthPower = 3;
        string CardDescription = "Gallimimus, a bird-like beast that is rather quick on its feet. It is about as friendly as it looks.";
        // Costs 2 blood and no bones, for 1 attack and 3 health.
        int BloodCost = 2;
        int BoneCost = 0;
        int EnergyCost = 0;
        int EvolveTurns = 1;
        Texture2D CardPortrait = SauriaCardsMain.Tools.LoadTexture("Sauria_Gal.png");
        Texture2D cardEmission = SauriaCardsMain.Tools.LoadTexture("Sauria_Gal_emission.png");
        Texture2D PixelTexture = SauriaCardsMain.Tools.LoadTexture("Sauria_GalP.png");
        List<CardMetaCategory> metaCategories = new List<CardMetaCategory>
        {
            CardMetaCategory.ChoiceNode,
            CardMetaCategory.TraderOffer
        };
        // RunningStrike.ability and Retreat.ability are listed in that order, the same way the
        // other lists here are written.
        List<Ability> abilities = new List<Ability>
        {
            RunningStrike.ability,
            Retreat.ability
        };
        List<SpecialTriggeredAbility> specialAbilities = null;
        // The card has two tribes, Reptile and Bird, like Dryosaurus.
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
        // The flag value is the string "true". It is applied before ACard because it is the inner
        // call of the expression.
        SigilSetupUtility.ACard(SigilSetupUtility.SimpleCardPrep(CardId, Name, AttackPower, HealthPower, metaCategories, CardDescription, BloodCost, BoneCost, EnergyCost, abilities, CardPortrait, cardEmission, PixelTexture, appearances, tribes, traits, TailName, EvolveName, DefaultEvolutionName, EvolveTurns, IceCubeName, specialAbilities, SpecialStatIcon.None).SetExtendedProperty("Sauria_TheropodPool", "true"));
    }
}
