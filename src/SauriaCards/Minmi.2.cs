/*
 * Defines the Minmi card, a 0/1 reptile costing two bones, and registers it through
 * SigilSetupUtility.SimpleCard without keeping the result. Its two sigils come from the imported
 * sigil libraries, and it is one of the few cards here that passes a flipped portrait.
 */
using DiskCardGame;
using InscryptionAPI.Card;
using SauriaSigils;
using UnityEngine;
using System.Collections.Generic;
using AllTheSigils;
using NevernamedsSigils;
namespace SauriaCards
{
    internal static class Minmi
    {
        public static void Init()
        {
            string cardID = "Min";
            string cardName = "Minmi";
            string temple = null;
            // With attack at 0 the card deals no damage on its own.
            int attack = 0;
            int health = 1;
            string description = "This Minmi may seem adorable, but it is far from defenseless. In fact, defense might be all it has.";
            int bloodCost = 0;
            int bonesCost = 2;
            int energyCost = 0;
            int randomAbilityCode = 1;
            Texture2D cardPortrait = SauriaCardsMain.Tools.LoadTexture("Sauria_Min.png");
            Texture2D cardPortraitEmission = SauriaCardsMain.Tools.LoadTexture("Sauria_Min_emission.png");
            Texture2D cardPixelPortrait = SauriaCardsMain.Tools.LoadTexture("Sauria_MinP.png");
            List<CardMetaCategory> metaCategories = new List<CardMetaCategory>
            {
                CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer
            };
            // void_ThickShell.ability and Abstain.ability are read at call time, so both sigils
            // must be set up before Init runs.
            List<Ability> abilities = new List<Ability>
            {
                void_ThickShell.ability, Abstain.ability
            };
            List<SpecialTriggeredAbility> TriggeredSigils = null;
            List<Tribe> tribes = new List<Tribe>
            {
                Tribe.Reptile
            };
            List<Trait> traits = null;
            string animatedPortrait = null;
            // Unlike most cards here, a flipped portrait name is passed instead of null; renaming
            // that asset means changing this string too.
            string flippedPortrait = "Sauria_Anky";
            string AlternatePortrait = null;
            List<CardAppearanceBehaviour.Appearance> appearanceBehaviours = null;
            SigilSetupUtility.SimpleCard(cardID, cardName, attack, health, metaCategories, description, bloodCost, bonesCost, energyCost,
                abilities, cardPortrait, cardPortraitEmission, cardPixelPortrait, appearanceBehaviours, tribes, traits, animatedPortrait, flippedPortrait, temple,
                randomAbilityCode, AlternatePortrait, TriggeredSigils);
        }
    }
}
