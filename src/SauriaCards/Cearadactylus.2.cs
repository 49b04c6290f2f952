/*
 * Defines the Cearadactylus card. Init lays out its name, flavour text, texture names, stats, four
 * ability entries and the Reptile tribe as locals. It passes them by position to
 * SigilSetupUtility.SimpleCardPrep. The CardInfo that comes back gets a 'Sauria_Ptero' extended
 * property set to the string 'true', and only afterwards is added to the card manager under the
 * 'Sauria' prefix.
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
using SauriaCardsSpec;
using SauriaSigils;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using UnityEngine;
using static DiskCardGame.CardAppearanceBehaviour;
namespace SauriaCards
{
    internal static class Cearadactylus
    {
        public static void Init()
        {
            string modelPrefix = "Ceara";
            string cardName = "Cearadactylus";
            string cardDescription = "Too busy fretting over its meals, Cearadactylus does not make for a great fighter.";
            string portraitPath = "Sauria_CearaP.png";
            string emissionName = "Sauria_Ceara_emission.png";
            string artworkName = "Sauria_Ceara.png";
            int Cost = 1;
            int Health = 4;
            int Attack = 2;
            // Neutral is added to both stats in the call, so it receives Attack 2 + 1 = 3 and
            // Health 4 + 1 = 5.
            int Neutral = 1;

            // bloodCost is 0 while Cost is 1; both are passed on, Cost in the third slot and
            // bloodCost in the seventh.
            int bloodCost = 0;
            int boneCost = 0;
            int energyCost = 0;
            int gemsCost = 0;

            List<Appearance> appearanceBehaviour = null;
            List<CardMetaCategory> MetaCategories = new List<CardMetaCategory>() 
            {
                CardMetaCategory.ChoiceNode,
                CardMetaCategory.TraderOffer
            };
            // PartingFish appears twice, so the list handed to the card builder holds four entries
            // with that ability repeated. It comes from SauriaCardsSpec, which this file imports.
            List<Ability> Abilities = new List<Ability>()
            {
                NevernamedsSigils.Waterbird.ability,
                Ability.Submerge,
                SauriaCardsSpec.PartingFish.ability,
                SauriaCardsSpec.PartingFish.ability,
            };
            List<SpecialTriggeredAbility> SpecialAbilities = null;
            List<Tribe> cardTribes = new List<Tribe>() { Tribe.Reptile };
            List<Trait> cardTraits = null;

            string decalPath = null;
            string tailParams = null;
            string mergeablePrefab = null;
            int evolveTurns = 1;
            string extraParams = null;

            CardInfo card = SigilSetupUtility.SimpleCardPrep(modelPrefix, cardName, Cost, Attack+Neutral, MetaCategories, cardDescription,
                bloodCost, Health+Neutral, boneCost, Abilities, SauriaCardsMain.Tools.LoadTexture(artworkName),
                SauriaCardsMain.Tools.LoadTexture(emissionName), SauriaCardsMain.Tools.LoadTexture(portraitPath), appearanceBehaviour, cardTribes, cardTraits, decalPath, tailParams, mergeablePrefab,
                evolveTurns, extraParams, SpecialAbilities, SpecialStatIcon.None);
            // The flag is stored as the string 'true', not a bool. It is set before
            // CardManager.Add, so the card is registered already tagged.
            card.SetExtendedProperty("Sauria_Ptero", "true");
            CardManager.Add("Sauria", card);
        }
    }
}
