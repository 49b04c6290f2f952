/*
 * Defines a single Reptile card with Cruelty and Wounding, offered at choice nodes and by the
 * trader, in one SigilSetupUtility.SimpleCard call.
 */
using System.Collections.Generic;
using SauriaCards;
using BepInEx;
using APIPlugin;
using UnityEngine;
using InscryptionAPI.Card;
using BepInEx.Configuration;
using DiskCardGame;
using SauriaSigils;
using SauriaCardsSpec;
using NevernamedsSigils;

namespace SauriaCards
{
    static class Postosuchus
    {

        public static void Init()
        {
            // Unlike the files that use SimpleCardPrep, nothing is kept from this call. No
            // extended property is set and no CardManager.Add follows, so everything about the
            // card comes from these arguments and SimpleCard itself.
            SigilSetupUtility.SimpleCard(
                "Posto",
                "Postosuchus",
                2,
                3,
                new List<CardMetaCategory> { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer },
                "Postosuchus, a bipedal crocodilian. Its bite is no less devastating than that of its modern relatives.",
                2,
                0,
                0,
                new List<Ability> { Cruelty.ability, Wounding.ability },
                SauriaCardsMain.Tools.LoadTexture("Sauria_Posto.png"),
                SauriaCardsMain.Tools.LoadTexture("Sauria_Posto_emission.png"),
                SauriaCardsMain.Tools.LoadTexture("Sauria_PostoP.png"),
                null,
                new List<Tribe> { Tribe.Reptile },
                null,
                null,
                null,
                null,
                1,
                null,
                null,
                SpecialStatIcon.None);
        }
    }
}
