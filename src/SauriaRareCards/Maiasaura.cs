/*
 * Builds the rare Maiasaura card: SimpleCardPrep returns the CardInfo, the Sauria_HadroPool key is
 * set on it, and ACard receives it.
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
    static class Maiasaura
    {
        public static void Init()
        {
            // ParentalCare appears twice in the ability list, so removing one entry changes what
            // is passed. "Sauria_Egg" is given in two separate arguments, and the Rare category
            // and RareCardBackground appearance go with the Maia special ability.
            CardInfo card = SigilSetupUtility.SimpleCardPrep(
            "Maiasaura",
            "Maiasaura",
            1,
            5,
            new List<CardMetaCategory>() { CardMetaCategory.Rare },
            "Maiasaura, the 'Good Mother Lizard'. It will not let harm befall the little ones as long as it breathes.",
            2,
            0,
            0,
            new List<Ability>() { ParentalCare.ability, ParentalCare.ability, ProtectiveParent.ability },
            Tools.LoadTexture("Sauria_Maiasaura.png"), Tools.LoadTexture("Sauria_Maiasaura_emission.png"), Tools.LoadTexture("Sauria_MaiasauraP.png"),
            new List<CardAppearanceBehaviour.Appearance>() { CardAppearanceBehaviour.Appearance.RareCardBackground },
            new List<Tribe>() { Tribe.Reptile },
            null,
            "Sauria_Egg",
            null,
            null,
            1,
            "Sauria_Egg",
            new List<SpecialTriggeredAbility>() { SauriaCardsSpec.Maia.ability },
            SpecialStatIcon.None
            );
            // Set before ACard, so the card handed off already carries the key. The value is the
            // string "true", like the other pool tags.
            card.SetExtendedProperty("Sauria_HadroPool", "true");
            SigilSetupUtility.ACard(card);
        }
    }
}
