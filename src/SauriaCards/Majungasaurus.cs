/*
 * Builds the Majungasaurus card in three steps: SimpleCardPrep returns a CardInfo, two extended
 * properties are attached to it, and only then is it passed to SigilSetupUtility.ACard.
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
    static class Majungasaurus
    {
        public static void Init()
        {
            // Uses the Cannibalistic and ViciousGrowth sigils and the Reptile tribe. The returned
            // CardInfo is kept in a local so it can be tagged before it is handed off.
            CardInfo card = SigilSetupUtility.SimpleCardPrep(
            "Maj",
            "Majungasaurus",
            2,
            2,
            new List<CardMetaCategory>() { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer },
            "The voracious Majungasaurus. It will not hesitate to devour its own comrades to sate its hunger.",
            2,
            0,
            0,
            new List<Ability>() { Cannibalistic.ability, ViciousGrowth.ability },
            Tools.LoadTexture("Sauria_Maj.png"), Tools.LoadTexture("Sauria_Maj_emission.png"), Tools.LoadTexture("Sauria_MajP.png"),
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
            );
            // The theropod pool key gets the string "true", while the cannibal key below gets a
            // bool, so code that reads these keys sees different value types.
            card.SetExtendedProperty("Sauria_TheropodPool", "true");
            card.SetExtendedProperty("Sauria_CannibalBuff", true);
            // Comes after both property calls, so the card passed to ACard already carries both
            // keys.
            SigilSetupUtility.ACard(card);
        }
    }
}
