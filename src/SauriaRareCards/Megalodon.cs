/*
 * Defines the rare Megalodon card and sets three override properties that all hold "Sauria_FMeat"
 * before the CardInfo is passed to ACard.
 */
using System.Collections.Generic;
using UnityEngine;
using DiskCardGame;
using InscryptionAPI.Card;
using SauriaSigils;
using NevernamedsSigils;
using AllTheSigils;
using SauriaCardsMain;
using SauriaCardsSpec;

namespace SauriaRareCards
{
    static class Megalodon
    {
        public static void Init()
        {
            // Uses BloodDependent, TrophyHunter and Ravenous. Its only tribe is AquaticTribe, with
            // no Reptile, and the rare background comes through the appearance list.
            CardInfo card = SigilSetupUtility.SimpleCardPrep(
            "Megalodon",
            "Megalodon",
            5,
            4,
            new List<CardMetaCategory>() { CardMetaCategory.Rare },
            "The titanic Megalodon, an apex predator plagued by insatiable hunger. Make sure it always has prey to feast on.",
            4,
            0,
            0,
            new List<Ability>() { BloodDependent.ability, TrophyHunter.ability, Ravenous.ability },
            Tools.LoadTexture("Sauria_Megalodon.png"), Tools.LoadTexture("Sauria_Megalodon_emission.png"), Tools.LoadTexture("Sauria_MegalodonP.png"),
            new List<CardAppearanceBehaviour.Appearance>() { CardAppearanceBehaviour.Appearance.RareCardBackground },
            new List<Tribe>() { BundleOfTotems.Plugin.AquaticTribe },
            null,
            null,
            null,
            null,
            1,
            null,
            null,
            SpecialStatIcon.None
            );
            // The three override keys are set separately with the same string. Changing the value
            // for one key means editing its own line, and the other two keep "Sauria_FMeat".
            card.SetExtendedProperty("DisembowelGutOverride", "Sauria_FMeat");
            card.SetExtendedProperty("ExplodingCorpseGutOverride", "Sauria_FMeat");
            card.SetExtendedProperty("GutSpewerGutOverride", "Sauria_FMeat");
            // Comes after all three overrides, so the card passed on already has them.
            SigilSetupUtility.ACard(card);
        }
    }
}
