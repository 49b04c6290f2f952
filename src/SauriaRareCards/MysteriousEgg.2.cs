/*
 * Registers the Mysterious Egg: Init builds a CardInfo with SimpleCardPrep, marks it one per deck,
 * attaches eight extended properties and adds it to CardManager. Every property is set after the
 * build and before Add, on the same CardInfo object. The card is Rare and belongs to three tribes.
 */
using System.Collections.Generic;
using NevernamedsSigils;
using DiskCardGame;
using InscryptionAPI.Card;
using SauriaCardsMain;
using SauriaCardsSpec;
using SauriaSigils;
using UnityEngine;

namespace SauriaRareCards
{
    internal static class MysteriousEgg
    {
        public static void Init()
        {
            string name = "EggI";

            string fullname = "Mysterious Egg";

            string damageIconOrLeshySkinPath = "Bigger Mysterious Egg";

            int attack = 0;

            int hp = 1;

            string descStr = "Something about this egg doesn't seem right...";

            int bloodcost = 1;

            int bonecost = 0;

            int energy = 0;

            int powerlvl = 1;

            Texture2D portrait = Tools.LoadTexture("Sauria_EggI.png");

            Texture2D emission = Tools.LoadTexture("Sauria_EggI_emission.png");

            Texture2D PixelPortrait = Tools.LoadTexture("Sauria_EggIP.png");

            List<CardMetaCategory> metaCategories = new List<CardMetaCategory> { CardMetaCategory.Rare };

            List<Ability> Ability1 = new List<Ability> { Nourishment.ability, Abstain.ability };
            // EggI.ability is a special triggered ability, listed apart from the Nourishment and
            // Abstain sigils.
            List<SpecialTriggeredAbility> SpecialAbilities = new List<SpecialTriggeredAbility>() { EggI.ability };

            string specIcon = null;

            string abilityText = null;

            // Uses the game's PixelBorder appearance.
            List<CardAppearanceBehaviour.Appearance> appearanceBehaviour = new List<CardAppearanceBehaviour.Appearance>() { CardAppearanceBehaviour.Appearance.PixelBorder };

            // Reptile, Bird and another mod's AquaticTribe, the most tribes on any card here.
            List<Tribe> tribelist = new List<Tribe> { Tribe.Reptile, Tribe.Bird, BundleOfTotems.Plugin.AquaticTribe };
            List<Trait> traitList = null;

            string overrideMiscAbilityIcon = null;

            // SetOnePerDeck returns the CardInfo, which is why it can be chained onto
            // SimpleCardPrep and assigned to info.
            CardInfo info = SigilSetupUtility.SimpleCardPrep(name, fullname, attack, hp, metaCategories, descStr, bloodcost, bonecost, energy, Ability1, portrait, emission, PixelPortrait, appearanceBehaviour, tribelist, traitList, specIcon, abilityText, damageIconOrLeshySkinPath, powerlvl, overrideMiscAbilityIcon, SpecialAbilities).SetOnePerDeck(true);

            // This key and "CustomTransformerTransformation" both name the same card,
            // "Sauria_HIrex", so changing the target means editing both lines.
            info.SetExtendedProperty("SauriaOverrideTransformCard", "Sauria_HIrex");
            info.SetExtendedProperty("BannedSigilTransferVictim", "true");
            info.SetExtendedProperty("BannedFromBoneLord", "true");
            info.SetExtendedProperty("CustomTransformerTransformation", "Sauria_HIrex");
            // Three "Permanent" flags follow, each set to the text "true".
            info.SetExtendedProperty("SauriaHealPermanent", "true");
            info.SetExtendedProperty("SauriaPowerPermanent", "true");
            info.SetExtendedProperty("SauriaTransformPermanent", "true");
            info.SetExtendedProperty("SauriaEggI", "true");

            CardManager.Add("Sauria", info);
            return;
        }
    }
}
