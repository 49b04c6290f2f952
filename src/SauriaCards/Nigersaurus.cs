/*
 * Registers Nigersaurus with one SimpleCard call that also supplies special triggered abilities,
 * Sauropod and Nig from SauriaCardsSpec, unlike most of the common cards here.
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
    static class Nigersaurus
    {
        public static void Init()
        {
            // Pairs BandageWeaver with the game's QuadrupleBones. The special abilities are
            // written with the SauriaCardsSpec prefix and go in the second-to-last argument, just
            // before SpecialStatIcon.None.
            SigilSetupUtility.SimpleCard(
            "Nige",
            "Nigersaurus",
            1,
            4,
            new List<CardMetaCategory>() { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer },
            "Nigersaurus, a beast with countless teeth. It loses many while feeding, but they regrow just as quickly.",
            2,
            0,
            0,
            new List<Ability>() { BandageWeaver.ability, Ability.QuadrupleBones },
            Tools.LoadTexture("Sauria_Nige.png"), Tools.LoadTexture("Sauria_Nige_emission.png"), Tools.LoadTexture("Sauria_NigeP.png"),
            null,
            new List<Tribe>() { Tribe.Reptile },
            null,
            null,
            null,
            null,
            1,
            null,
            new List<SpecialTriggeredAbility>() { SauriaCardsSpec.Sauropod.ability, SauriaCardsSpec.Nig.ability },
            SpecialStatIcon.None
            );
        }
    }
}
