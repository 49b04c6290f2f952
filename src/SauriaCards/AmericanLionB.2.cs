/*
 * Defines the American Lion Cub card. Init gathers its text, texture names, stats, two vanilla
 * sigils and the Feline tribe into locals. It passes them in one positional call to
 * SigilSetupUtility.SimpleCard and does not keep a result. Unlike the other cards here, it passes
 * a non-null tailParams and an evolveTurns of 2 rather than 1.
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
using System.Runtime.CompilerServices;
using UnityEngine;
using static DiskCardGame.CardAppearanceBehaviour;
namespace SauriaCards
{
    internal static class AmericanLionB
    {
        public static void Init()
        {
            string modelPrefix = "ALionB";
            string cardName = "American Lion Cub";
            string cardDescription = "An American Lion Cub, an adorable kitten." +
                " It's hard to imagine something like this growing up to become a terrifying predator";
            string portraitPath = "Sauria_ALionBP.png";
            string emissionName = "Sauria_ALionB_emission.png";
            string artworkName = "Sauria_ALionB.png";
            int Cost = 1;
            int Health = 0;
            int Attack = 1;
            // With Neutral at 0, the call receives Cost 1, Attack 1, bloodCost 1 and Health 0 in
            // the third, fourth, seventh and eighth slots.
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
            // DoubleStrike and ExplodeOnDeath are members of the game's own Ability enum, not of a
            // sigil library.
            List<Ability> Abilities = new List<Ability>()
            {
                Ability.DoubleStrike,
                Ability.ExplodeOnDeath,
            };
            List<SpecialTriggeredAbility> SpecialAbilities = null;
            List<Tribe> cardTribes = new List<Tribe>() { BundleOfTotems.Plugin.FelineTribe };
            List<Trait> cardTraits = null;

            // This is the same 'Tail_Furry' decal the adult lion uses.
            string decalPath = "Tail_Furry";
            // This string is 'Sauria_' plus 'ALion', the modelPrefix of the adult card in
            // AmericanLion. That card in turn names this one through its PropagationOverride
            // property.
            string tailParams = "Sauria_ALion";
            string mergeablePrefab = null;
            // This is the only card in these files with evolveTurns above 1.
            int evolveTurns = 2;
            string extraParams = null;

            SigilSetupUtility.SimpleCard(modelPrefix, cardName, Cost, Attack + Neutral, MetaCategories, cardDescription,
                bloodCost, Health + Neutral, boneCost, Abilities, SauriaCardsMain.Tools.LoadTexture(artworkName),
                SauriaCardsMain.Tools.LoadTexture(emissionName), SauriaCardsMain.Tools.LoadTexture(portraitPath), appearanceBehaviour, cardTribes, cardTraits, decalPath, tailParams, mergeablePrefab,
                evolveTurns, extraParams, SpecialAbilities, SpecialStatIcon.None);
        }
    }
}
