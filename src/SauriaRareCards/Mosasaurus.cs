/*
 * Registers the rare Mosasaurus card with a single SimpleCard call and sets no extended properties
 * or special triggered abilities.
 */
using System.Collections.Generic;
using UnityEngine;
using DiskCardGame;
using InscryptionAPI.Card;
using SauriaSigils;
using NevernamedsSigils;
using AllTheSigils;
using SauriaCardsMain;

namespace SauriaRareCards
{
    static class Mosasaurus
    {
        public static void Init()
        {
            // Its abilities are Lurk, Bully and BloodGusher. Like Liopleurodon it is both Reptile
            // and AquaticTribe, so BundleOfTotems.Plugin.AquaticTribe must be set before Init
            // reads it.
            SigilSetupUtility.SimpleCard(
            "Mosasaurus",
            "Mosasaurus",
            3,
            6,
            new List<CardMetaCategory>() { CardMetaCategory.Rare },
            "This aquatic behemoth is no less vicious than any land-dwelling titan of its time.",
            3,
            0,
            0,
            new List<Ability>() { Lurk.ability, Bully.ability, BloodGusher.ability },
            Tools.LoadTexture("Sauria_Mosa.png"), Tools.LoadTexture("Sauria_Mosa_emission.png"), Tools.LoadTexture("Sauria_MosaP.png"),
            new List<CardAppearanceBehaviour.Appearance>() { CardAppearanceBehaviour.Appearance.RareCardBackground },
            new List<Tribe>() { Tribe.Reptile, BundleOfTotems.Plugin.AquaticTribe },
            null,
            null,
            null,
            null,
            1,
            null,
            null,
            SpecialStatIcon.None
            );
        }
    }
}
