/*
 * Defines the Herrerasaurus card. Init gathers its name, flavour text, texture names, stats, a
 * single ViciousGrowth sigil and the Reptile tribe into locals. It then passes them positionally
 * to SigilSetupUtility.SimpleCard. No CardInfo is kept, no extended property is set and the card
 * manager is not called here.
 */
using AllTheSigils;
using BepInEx;
using BepInEx.Logging;
using DiskCardGame;
using HarmonyLib;
using InscryptionAPI.Card;
using InscryptionAPI.Guid;
using InscryptionAPI.Helpers;
using InscryptionAPI.TalkingCards;
using NevernamedsSigils;
using SauriaSigils;
using System.Collections.Generic;
using UnityEngine;
using static DiskCardGame.CardAppearanceBehaviour;

namespace SauriaCards
{
    internal static class Herrerasaurus
    {
        public static void Init()
        {
            string modelPrefix = "Herrera";
            string cardName = "Herrerasaurus";
            string cardDescription = "This Herrerasaurus hails from the age before dinosaurs took over the world. Being more primitive does not make it any less successful.";
            string portraitPath = "Sauria_HerreraP.png";
            string emissionName = "Sauria_Herrera_emission.png";
            string artworkName = "Sauria_Herrera.png";
            int Cost = 1;
            int Health = 0;
            int Attack = 2;
            // With Neutral at 0, the sums in the call are Attack 2 and Health 0, next to Cost 1
            // and bloodCost 1.
            int Neutral = 0;

            int bloodCost = 1;
            int boneCost = 0;
            int energyCost = 0;
            int gemsCost = 0;

            List<Appearance> appearanceBehaviour = null;
            List<CardMetaCategory> MetaCategories = new List<CardMetaCategory>()
            {
                CardMetaCategory.ChoiceNode,
                CardMetaCategory.TraderOffer
            };
            // The single ability comes from SauriaSigils. It is the card's only source of sigils,
            // since SpecialAbilities stays null.
            List<Ability> Abilities = new List<Ability>()
            {
                SauriaSigils.ViciousGrowth.ability,
            };
            List<SpecialTriggeredAbility> SpecialAbilities = null;
            List<Tribe> cardTribes = new List<Tribe>() { Tribe.Reptile };
            List<Trait> cardTraits = null;

            // The null decal, tail and mergeable settings are passed through as null, and
            // evolveTurns stays at 1 as for most cards here.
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
