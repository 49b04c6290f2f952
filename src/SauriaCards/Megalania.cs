/*
 * Registers the Megalania card through a single SimpleCard call whose one ability list combines
 * the Wounding sigil with two toxin sigils.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using DiskCardGame;
using InscryptionAPI.Card;
using SauriaSigils;
using NevernamedsSigils;
using AllTheSigils;
using SauriaCardsMain;

namespace SauriaCards
{
    static class Megalania
    {
        public static void Init()
        {
            // The abilities are Wounding, void_Toxin_Deadly and void_Toxin_Sickness, in that
            // order. The card is Reptile only, appears in choice nodes and trader offers, and
            // loads its three textures by file name under the Sauria_Megal prefix.
            SigilSetupUtility.SimpleCard(
            "Megal",
            "Megalania",
            2,
            4,
            new List<CardMetaCategory>() { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer },
            "The monstrous Megalania. A single bite from this oversized reptile is enough to cripple most beasts.",
            1,
            5,
            0,
            new List<Ability>() { Wounding.ability, void_Toxin_Deadly.ability, void_Toxin_Sickness.ability },
            Tools.LoadTexture("Sauria_Megal.png"), Tools.LoadTexture("Sauria_Megal_emission.png"), Tools.LoadTexture("Sauria_MegalP.png"),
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
        }
    }
}
