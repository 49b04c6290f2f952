/*
 * Registers the Liopleurodon card with a single SigilSetupUtility.SimpleCard call made from Init.
 * No state is kept, so the argument list is the card's whole definition.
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
    static class Liopleurodon
    {
        public static void Init()
        {
            // The card carries Wounding and Lurk, is offered in choice nodes and by the trader,
            // and belongs to both Reptile and BundleOfTotems.Plugin.AquaticTribe. That field is
            // read when the call runs, so it must already hold its tribe before Init is called.
            SigilSetupUtility.SimpleCard(
            "Liop",
            "Liopleurodon",
            3,
            2,
            new List<CardMetaCategory>() { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer },
            "While much smaller than some may believe, Liopleurodon is still a vicious predator, always ready to tear its prey apart.",
            2,
            0,
            0,
            new List<Ability>() { Wounding.ability, Lurk.ability },
            Tools.LoadTexture("Sauria_Liop.png"), Tools.LoadTexture("Sauria_Liop_emission.png"), Tools.LoadTexture("Sauria_LiopP.png"),
            null,
            new List<Tribe>() { Tribe.Reptile, BundleOfTotems.Plugin.AquaticTribe },
            null,
            null,
            null,
            null,
            1,
            null,
            null,
            SpecialStatIcon.None
            );
        }

    }
}
