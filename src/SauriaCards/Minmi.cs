/*
 * Registers the Minmi card with one SimpleCard call. The card's single sigil is void_ThickShell
 * and its tribe is Reptile.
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
    static class Minmi
    {
        public static void Init()
        {
            // Passes "Sauria_Anky" three arguments after the tribe list, where most calls here
            // pass null. Nanotyrannus uses the same slot for "Sauria_Trex".
            SigilSetupUtility.SimpleCard(
            "Min",
            "Minmi",
            0,
            1,
            new List<CardMetaCategory>() { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer },
            "This Minmi may seem adorable, but it is far from defenseless. In fact, defense might be all it has.",
            0,
            2,
            0,
            new List<Ability>() { void_ThickShell.ability },
            Tools.LoadTexture("Sauria_Min.png"), Tools.LoadTexture("Sauria_Min_emission.png"), Tools.LoadTexture("Sauria_MinP.png"),
            null,
            new List<Tribe>() { Tribe.Reptile },
            null,
            null,
            "Sauria_Anky",
            null,
            1,
            null,
            null,
            SpecialStatIcon.None
            );
        }
    }
}
