/*
 * Registers the rare Megalosaurus card with one SimpleCard call. The call supplies
 * GreaterEmbolden, two DebuffEnemy entries and the Meg special triggered ability from
 * SauriaCardsSpec.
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
    static class Megalosaurus
    {
        public static void Init()
        {
            // Ability.DebuffEnemy is listed twice, so dropping one changes the list the card
            // receives. As on the other rare cards, the Rare category comes with the
            // RareCardBackground appearance.
            SigilSetupUtility.SimpleCard(
            "Meg",
            "Megalosaurus",
            2,
            3,
            new List<CardMetaCategory>() { CardMetaCategory.Rare },
            "Megalosaurus, one of the first to be discovered. Though its own fame did not last, it paves the path for others to attain it.",
            2,
            0,
            0,
            new List<Ability>() { GreaterEmbolden.ability, Ability.DebuffEnemy, Ability.DebuffEnemy },
            Tools.LoadTexture("Sauria_Meg.png"), Tools.LoadTexture("Sauria_Meg_emission.png"), Tools.LoadTexture("Sauria_MegP.png"),
            new List<CardAppearanceBehaviour.Appearance>() { CardAppearanceBehaviour.Appearance.RareCardBackground },
            new List<Tribe>() { Tribe.Reptile },
            null,
            null,
            null,
            null,
            1,
            null,
            new List<SpecialTriggeredAbility>() { SauriaCardsSpec.Meg.ability },
            SpecialStatIcon.None
            );
        }
    }
}
