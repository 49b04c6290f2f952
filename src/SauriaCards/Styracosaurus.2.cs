/*
 * Builds a Reptile card with Cruelty and GrievousDisplay, offered at choice nodes and by the
 * trader. It tags the card with Sauria_CeratopsPool in the same chained call and registers it
 * under "Sauria".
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
    static class Styracosaurus
    {
        public static void Init()
        {
            // card receives whatever SetExtendedProperty returns, and that tagged card is what
            // goes to CardManager.Add. Microceratus shares this pool key and also stores it as the
            // string "true".
            var card = SigilSetupUtility.SimpleCardPrep(
                "Styra",
                "Styracosaurus",
                1,
                4,
                new List<CardMetaCategory> { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer },
                "The tenacious Styracosaurus. It's not content with simply fending off its attackers.",
                2,
                0,
                0,
                new List<Ability> { Cruelty.ability, GrievousDisplay.ability },
                SauriaCardsMain.Tools.LoadTexture("Sauria_Styra.png"),
                SauriaCardsMain.Tools.LoadTexture("Sauria_Styra_emission.png"),
                SauriaCardsMain.Tools.LoadTexture("Sauria_StyraP.png"),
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
