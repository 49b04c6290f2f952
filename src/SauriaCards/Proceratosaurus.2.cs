/*
 * Builds a Reptile card whose only sigil is BoneOffering, offered at choice nodes and by the
 * trader. It marks the card with Sauria_TheropodPool and registers it with CardManager under the
 * "Sauria" prefix.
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
    static class Proceratosaurus
    {
        public static void Init()
        {
            var card = SigilSetupUtility.SimpleCardPrep(
                "Procera",
                "Proceratosaurus",
                1,
                2,
                new List<CardMetaCategory> { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer },
                "The deceptive Proceratosaurus. It makes up for its lacking offense with whatever wit you may attribute to a beast.",
                1,
                0,
                0,
                new List<Ability> { BoneOffering.ability },
                SauriaCardsMain.Tools.LoadTexture("Sauria_Procera.png"),
                SauriaCardsMain.Tools.LoadTexture("Sauria_Procera_emission.png"),
                SauriaCardsMain.Tools.LoadTexture("Sauria_ProceraP.png"),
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
            // Suchomimus uses the same pool key. The value is the string "true" rather than a
            // bool, and it is set before the card is passed to CardManager.Add.
            card.SetExtendedProperty("Sauria_TheropodPool", "true");
            CardManager.Add("Sauria", card);
        }
    }
}
