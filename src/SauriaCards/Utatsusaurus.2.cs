/*
 * Defines one card in a single SimpleCard call, offered at choice nodes and by the trader. It
 * pairs the mod's Phantasmic sigil with the base game's Ability.Sharp and gives the card two
 * tribes.
 */
using System.Collections.Generic;
using SauriaCards;
using BepInEx;
using APIPlugin;
using UnityEngine;
using InscryptionAPI.Card;
using BepInEx.Configuration;
using DiskCardGame;
using NevernamedsSigils;
using SauriaSigils;
using BundleOfTotems;

namespace SauriaCards
{
    static class Utatsusaurus
    {
        public static void Init()
        {
            // Plugin.AquaticTribe is a Tribe read from a field of Plugin rather than a named Tribe
            // member, and it sits beside Tribe.Reptile. Nothing is stored from this call and no
            // CardManager.Add follows.
            SigilSetupUtility.SimpleCard(
                "Utat",
                "Utatsusaurus",
                1,
                1,
                new List<CardMetaCategory> { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer },
                "The nimble Utatsusaurus. It has little trouble passing over obstacles.",
                1,
                0,
                0,
                new List<Ability> { Phantasmic.ability, Ability.Sharp },
                SauriaCardsMain.Tools.LoadTexture("Sauria_Utat.png"),
                SauriaCardsMain.Tools.LoadTexture("Sauria_Utat_emission.png"),
                SauriaCardsMain.Tools.LoadTexture("Sauria_UtatP.png"),
                null,
                new List<Tribe> { Tribe.Reptile, Plugin.AquaticTribe },
                null,
                null,
                null,
                null,
                1,
                null,
                null,
                SpecialStatIcon.None);
        }
    }
}
