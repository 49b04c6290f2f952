/*
 * Builds and registers one card: a Reptile-tribe card bearing DeathSnatch and Flighty, offered at
 * choice nodes and by the trader. It is tagged into the Ceratops pool through an extended property
 * before CardManager.Add hands it over under the "Sauria" prefix.
 */
using APIPlugin;
using DiskCardGame;
using InscryptionAPI.Card;
using NevernamedsSigils;
using SauriaSigils;
using System.Collections.Generic;
using UnityEngine;

namespace SauriaCards
{
    static class Microceratus
    {
        public static void Init()
        {
            // SetExtendedProperty is chained onto the prepared card, and card holds what it
            // returns. The flag is stored as the string "true", so anything reading it compares
            // text, not a boolean.
            var card = SigilSetupUtility.SimpleCardPrep(
                "Microcera",
                "Microceratus",
                0,
                1,
                new List<CardMetaCategory> { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer },
                "Unlike its bigger relatives, Microceratus stands on two legs and lacks any meaningful protection against predators. The best it can do is draw attention of something bigger.",
                1,
                0,
                0,
                new List<Ability> { DeathSnatch.ability, Flighty.ability },
                SauriaCardsMain.Tools.LoadTexture("Sauria_Microcera.png"),
                SauriaCardsMain.Tools.LoadTexture("Sauria_Microcera_emission.png"),
                SauriaCardsMain.Tools.LoadTexture("Sauria_MicroceraP.png"),
                null,
                new List<Tribe> { Tribe.Reptile },
                null,
                null,
                null,
                null,
                1,
                null,
                null,
                SpecialStatIcon.None).SetExtendedProperty("Sauria_CeratopsPool", "true");
            CardManager.Add("Sauria", card);
        }
    }
}
