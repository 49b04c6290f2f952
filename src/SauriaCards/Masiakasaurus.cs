/*
 * Defines Masiakasaurus with the same prep, tag and hand-off sequence as Majungasaurus, written as
 * one nested expression: SimpleCardPrep builds the CardInfo, SetExtendedProperty tags it, and
 * ACard receives the result.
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

namespace SauriaCards
{
    static class Masiakasaurus
    {
        public static void Init()
        {
            // SetExtendedProperty is chained on the prep result, and its return value is what
            // ACard gets, so the theropod pool key is set before hand-off. TacticalRetreat is the
            // card's only sigil.
            SigilSetupUtility.ACard(SigilSetupUtility.SimpleCardPrep(
            "Masi",
            "Masiakasaurus",
            1,
            1,
            new List<CardMetaCategory>() { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer },
            "Masiakasaurus, a bizarre dinosaur of unimpressive size. It does not stay in battle for long.",
            0,
            2,
            0,
            new List<Ability>() { TacticalRetreat.ability },
            Tools.LoadTexture("Sauria_Masi.png"), Tools.LoadTexture("Sauria_Masi_emission.png"), Tools.LoadTexture("Sauria_MasiP.png"),
            null,
            new List<Tribe>() { Tribe.Reptile },
            null,
            null,
            null,
            null,
            1,
            null,
            null,
            SpecialStatIcon.None
            ).SetExtendedProperty("Sauria_TheropodPool", "true"));
        }
    }
}
