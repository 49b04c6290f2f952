/*
 * Builds a Reptile card bearing Enduring and Persistent, offered at choice nodes and by the
 * trader. It marks the card with Sauria_HadroPool and registers it under the "Sauria" prefix.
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
    static class Muttaburrasaurus
    {
        public static void Init()
        {
            var card = SigilSetupUtility.SimpleCardPrep(
                "Mutta",
                "Muttaburrasaurus",
                1,
                4,
                new List<CardMetaCategory> { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer },
                "The persistent Muttaburrasaurus. It does not fall in battle while its herd is still in danger.",
                2,
                0,
                0,
                new List<Ability> { Enduring.ability, Persistent.ability },
                SauriaCardsMain.Tools.LoadTexture("Sauria_Mutta.png"),
                SauriaCardsMain.Tools.LoadTexture("Sauria_Mutta_emission.png"),
                SauriaCardsMain.Tools.LoadTexture("Sauria_MuttaP.png"),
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
            // Set on its own line rather than chained as in the Ceratops cards, with the same
            // result: the string "true" is stored under Sauria_HadroPool. This happens before
            // CardManager.Add, so the card is already tagged when it is handed over.
            card.SetExtendedProperty("Sauria_HadroPool", "true");
            CardManager.Add("Sauria", card);
        }
    }
}
