/*
 * Builds Nanotyrannus with SimpleCardPrep, tags the CardInfo with two extended properties, then
 * hands it to ACard, in the same order Majungasaurus uses.
 */
using System.Collections.Generic;
using UnityEngine;
using DiskCardGame;
using InscryptionAPI.Card;
using SauriaSigils;
using NevernamedsSigils;
using AllTheSigils;
using SauriaCardsMain;

namespace SauriaCards
{
    static class Nanotyrannus
    {
        public static void Init()
        {
            // Combines the game's Reach ability with void_BonePicker and passes "Sauria_Trex" in
            // the slot where Minmi passes "Sauria_Anky".
            CardInfo card = SigilSetupUtility.SimpleCardPrep(
            "Nanotyrannus",
            "Nanotyrannus",
            2,
            2,
            new List<CardMetaCategory>() { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer },
            "Living in the shadow of the King does not make this beast any less formidable.",
            2,
            0,
            0,
            new List<Ability>() { Ability.Reach, void_BonePicker.ability },
            Tools.LoadTexture("Sauria_Nano.png"), Tools.LoadTexture("Sauria_Nano_emission.png"), Tools.LoadTexture("Sauria_NanoP.png"),
            null,
            new List<Tribe>() { Tribe.Reptile },
            null,
            null,
            "Sauria_Trex",
            null,
            1,
            null,
            null,
            SpecialStatIcon.None
            );
            // Both values are the string "true", matching the theropod tag given to Majungasaurus
            // and Masiakasaurus.
            card.SetExtendedProperty("Sauria_TheropodPool", "true");
            card.SetExtendedProperty("Sauria_TRex", "true");
            // Called last, so the CardInfo it receives already has both tags.
            SigilSetupUtility.ACard(card);
        }
    }
}
