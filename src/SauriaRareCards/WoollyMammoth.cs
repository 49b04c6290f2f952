/*
 * Registers the rare Woolly Mammoth card through one SimpleCard call. It is the only card here in
 * the Hooved tribe.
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
    static class WoollyMammoth
    {
        public static void Init()
        {
            // The id "Mam" differs from the display name "Woolly Mammoth", and the textures load
            // under the Sauria_Mam prefix. The abilities are void_Herd and Trapjaw, and the card
            // sits in the Rare category with the rare card background.
            SigilSetupUtility.SimpleCard(
            "Mam",
            "Woolly Mammoth",
            2,
            6,
            new List<CardMetaCategory>() { CardMetaCategory.Rare },
            "Woolly Mammoth, an iconic beast of the Ice Age. They are never alone.",
            3,
            0,
            0,
            new List<Ability>() { void_Herd.ability, Trapjaw.ability },
            Tools.LoadTexture("Sauria_Mam.png"), Tools.LoadTexture("Sauria_Mam_emission.png"), Tools.LoadTexture("Sauria_MamP.png"),
            new List<CardAppearanceBehaviour.Appearance>() { CardAppearanceBehaviour.Appearance.RareCardBackground },
            new List<Tribe>() { Tribe.Hooved },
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
