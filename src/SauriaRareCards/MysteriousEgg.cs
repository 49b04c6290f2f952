/*
 * Builds the Mysterious Egg card. SimpleCardPrep creates the CardInfo, SetOnePerDeck is applied,
 * and eight extended properties are chained on before SigilSetupUtility.ACard receives it. Every
 * link in the chain returns the same CardInfo, so tempCard holds the card with all flags set. The
 * card has a special triggered ability, EggI.ability, a HologramPortrait appearance, three tribes,
 * and GBCPack as its only meta category.
 */
using System.Collections.Generic;
using BepInEx;
using BundleOfTotems;
using DiskCardGame;
using InscryptionAPI.Card;
using NevernamedsSigils;
using SauriaCardsSpec;
using SauriaSigils;
using UnityEngine;
namespace SauriaRareCards;

internal static class MysteriousEgg
{
    public static void Init()
    {
        string CardId = "EggI";
        string Name = "Mysterious Egg";
        string DefaultEvolutionName = "Bigger Mysterious Egg";
        int AttackPower = 0;
        int HealthPower = 1;
        string CardDescription = "Something about this egg doesn't seem right...";
        // Costs 1 blood and no bones, for 0 attack and 1 health.
        int BloodCost = 1;
        int BoneCost = 0;
        int EnergyCost = 0;
        int EvolveTurns = 1;
        Texture2D CardPortrait = SauriaCardsMain.Tools.LoadTexture("Sauria_EggI.png");
        Texture2D cardEmission = SauriaCardsMain.Tools.LoadTexture("Sauria_EggI_emission.png");
        Texture2D PixelTexture = SauriaCardsMain.Tools.LoadTexture("Sauria_EggIP.png");
        // GBCPack is the only meta category here. The ChoiceNode and TraderOffer pair used by the
        // dinosaur cards is not included.
        List<CardMetaCategory> metaCategories = new List<CardMetaCategory>
        {
            CardMetaCategory.GBCPack
        };
        // Nourishment is written with its full namespace, SauriaCardsSpec.Nourishment, while the
        // other sigils are used unqualified.
        List<Ability> abilities = new List<Ability>
        {
            SauriaCardsSpec.Nourishment.ability
        };
        // EggI.ability goes in specialAbilities, separate from the normal abilities list.
        List<SpecialTriggeredAbility> specialAbilities = new List<SpecialTriggeredAbility>
        {
            EggI.ability
        };
        // The card has three tribes: the built-in Reptile and Bird, plus AquaticTribe read from
        // BundleOfTotems.Plugin when Init runs.
        List<Tribe> tribes = new List<Tribe>
        {
            Tribe.Reptile,
            Tribe.Bird,
            BundleOfTotems.Plugin.AquaticTribe
        };
        List<Trait> traits = null;
        string TailName = null;
        string EvolveName = null;
        string IceCubeName = null;
        // This is the only card here whose appearances list is not null. It holds just
        // HologramPortrait.
        List<CardAppearanceBehaviour.Appearance> appearances = new List<CardAppearanceBehaviour.Appearance>
        {
            CardAppearanceBehaviour.Appearance.HologramPortrait
        };
        // Both "SauriaOverrideTransformCard" and "CustomTransformerTransformation" name
        // "Sauria_HIrex", so changing the target card means editing both strings. The other six
        // values are the string "true".
        CardInfo tempCard = SigilSetupUtility.SimpleCardPrep(CardId, Name, AttackPower, HealthPower, metaCategories, CardDescription, BloodCost, BoneCost, EnergyCost, abilities, CardPortrait, cardEmission, PixelTexture, appearances, tribes, traits, TailName, EvolveName, DefaultEvolutionName, EvolveTurns, IceCubeName, specialAbilities, SpecialStatIcon.None).SetOnePerDeck().SetExtendedProperty("SauriaOverrideTransformCard", "Sauria_HIrex")
            .SetExtendedProperty("BannedSigilTransferVictim", "true")
            .SetExtendedProperty("BannedFromBoneLord", "true")
            .SetExtendedProperty("CustomTransformerTransformation", "Sauria_HIrex")
            .SetExtendedProperty("SauriaHealPermanent", "true")
            .SetExtendedProperty("SauriaPowerPermanent", "true")
            .SetExtendedProperty("SauriaTransformPermanent", "true")
            .SetExtendedProperty("SauriaEggI", "true");
        // ACard runs only after the whole chain has finished, so it receives the card with the
        // one-per-deck setting and all eight properties in place.
        SigilSetupUtility.ACard(tempCard);
    }
}
