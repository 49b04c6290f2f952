/*
 * Builds a Reptile card carrying Marine Shuffle twice plus Diver, offered at choice nodes and by
 * the trader. It tags the card with Sauria_TheropodPool and registers it under "Sauria".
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

namespace SauriaCards
{
    static class Suchomimus
    {
        public static void Init()
        {
            // This file imports neither SauriaCardsSpec nor NevernamedsSigils, so both sigils use
            // their full namespace. Marine Shuffle is listed twice. No SauriaFisherOverride is
            // set, so MarineShuffle.CardToDraw falls back to Sauria_Ceratodus for this card.
            var card = SigilSetupUtility.SimpleCardPrep(
                "Sucho",
                "Suchomimus",
                2,
                4,
                new List<CardMetaCategory> { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer },
                "Suchomimus, a beats with a narrow snout that primarily hunts fish. It is no stranger to hunting prey on land, however.",
                0,
                7,
                0,
                new List<Ability> { SauriaCardsSpec.MarineShuffle.ability, SauriaCardsSpec.MarineShuffle.ability, NevernamedsSigils.Diver.ability },
                SauriaCardsMain.Tools.LoadTexture("Sauria_Sucho.png"),
                SauriaCardsMain.Tools.LoadTexture("Sauria_Sucho_emission.png"),
                SauriaCardsMain.Tools.LoadTexture("Sauria_SuchoP.png"),
                null,
                new List<Tribe> { Tribe.Reptile },
                null,
                null,
                null,
                null,
                1,
                null,
                null,
                SpecialStatIcon.None).SetExtendedProperty("Sauria_TheropodPool", "true");
            CardManager.Add("Sauria", card);
        }
    }
}
