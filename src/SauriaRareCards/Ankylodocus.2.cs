/*
 * Defines the rare Ankylodocus card. Init sets up text, texture names, stats, three sigils, one
 * special triggered ability and the Reptile tribe, then passes them positionally to
 * SigilSetupUtility.SimpleCard. Rare status shows in two locals: the RareCardBackground
 * appearance, and a null meta category list in place of the ChoiceNode and TraderOffer pair used
 * by the non-rare cards.
 */
using BepInEx;
using BepInEx.Logging;
using DiskCardGame;
using HarmonyLib;
using InscryptionAPI.Card;
using InscryptionAPI.Guid;
using InscryptionAPI.Helpers;
using InscryptionAPI.TalkingCards;
using NevernamedsSigils;
using SauriaCards;
using SauriaCardsSpec;
using SauriaSigils;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using UnityEngine;
using static DiskCardGame.CardAppearanceBehaviour;
namespace SauriaRareCards
{
    internal static class Ankylodocus
    {
        public static void Init()
        {
            string modelPrefix = "Ankylod";
            string cardName = "Ankylodocus";
            string cardDescription = "Far less abominable than most of its artificial kin, Ankylodocus can almost be called a gentle giant.";
            string portraitPath = "Sauria_AnkylodP.png";
            string emissionName = "Sauria_Ankylod_emission.png";
            string artworkName = "Sauria_Ankylod.png";
            int Cost = 1;
            int Health = 0;
            int Attack = 4;
            // Neutral is 0, which leaves Attack 4 and Health 0; Cost 1 and bloodCost 2 go into the
            // third and seventh slots.
            int Neutral = 0;

            int bloodCost = 2;
            int boneCost = 0;
            int energyCost = 0;
            int gemsCost = 0;

            List<Appearance> appearanceBehaviour = new List<Appearance>() { Appearance.RareCardBackground };
            List<CardMetaCategory> MetaCategories = null;
            // ReturnStrike and SplashDamage come from NevernamedsSigils. void_ThickShell is
            // written out with AllTheSigils because this file does not import that namespace.
            List<Ability> Abilities = new List<Ability>()
            {
                NevernamedsSigils.ReturnStrike.ability,
                AllTheSigils.void_ThickShell.ability,
                NevernamedsSigils.SplashDamage.ability
            };
            // Sauropod is listed as a special triggered ability rather than a sigil, so it travels
            // in the SpecialAbilities slot near the end of the call.
            List<SpecialTriggeredAbility> SpecialAbilities = new List<SpecialTriggeredAbility>()
            {
                Sauropod.ability
            };
            List<Tribe> cardTribes = new List<Tribe>() { Tribe.Reptile };
            List<Trait> cardTraits = null;

            string decalPath = null;
            string tailParams = null;
            string mergeablePrefab = null;
            int evolveTurns = 1;
            string extraParams = null;

            SigilSetupUtility.SimpleCard(modelPrefix, cardName, Cost, Attack + Neutral, MetaCategories, cardDescription,
                bloodCost, Health + Neutral, boneCost, Abilities, SauriaCardsMain.Tools.LoadTexture(artworkName),
                SauriaCardsMain.Tools.LoadTexture(emissionName), SauriaCardsMain.Tools.LoadTexture(portraitPath), appearanceBehaviour, cardTribes, cardTraits, decalPath, tailParams, mergeablePrefab,
                evolveTurns, extraParams, SpecialAbilities, SpecialStatIcon.None);
        }
    }
}
