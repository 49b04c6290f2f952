/*
 * Defines the Woolly Mammoth rare card, a 2/6 Hooved beast costing three blood, and registers it
 * through SigilSetupUtility.SimpleCard with a gold emission appearance. It is the only card in
 * this set outside the Reptile, Bird and aquatic tribes.
 */
using DiskCardGame;
using AllTheSigils;
using SauriaSigils;
using UnityEngine;
using NevernamedsSigils;
using System.Collections.Generic;
namespace SauriaRareCards
{
    internal static class WoollyMammoth
    {
        public static void Init()
        {
            string cardID = "Mam";
            string cardName = "Woolly Mammoth";
            string temple = null;
            int attack = 2;
            int health = 6;
            string description = "Woolly Mammoth, an iconic beast of the Ice Age. They are never alone.";
            int bloodCost = 3;
            int bonesCost = 0;
            int energyCost = 0;
            int randomAbilityCode = 1;
            Texture2D cardPortrait = SauriaCardsMain.Tools.LoadTexture("Sauria_Mam.png");
            Texture2D cardPortraitEmission = SauriaCardsMain.Tools.LoadTexture("Sauria_Mam_emission.png");
            Texture2D cardPixelPortrait = SauriaCardsMain.Tools.LoadTexture("Sauria_MamP.png");
            List<CardMetaCategory> metaCategories = new List<CardMetaCategory>
            {
                CardMetaCategory.GBCPack
            };
            // void_Herd.ability and Trapjaw.ability are read when Init runs, so both sigils must
            // be set up first.
            List<Ability> abilities = new List<Ability>
            {
                void_Herd.ability, Trapjaw.ability
            };
            List<SpecialTriggeredAbility> TriggeredSigils = null;
            // Tribe.Hooved is the card's only tribe, so it does not count as Reptile like the
            // other cards here.
            List<Tribe> tribes = new List<Tribe>
            {
                Tribe.Hooved
            };
            List<Trait> traits = null;
            string animatedPortrait = null;
            string flippedPortrait = null;
            string AlternatePortrait = null;
            // The gold emission matches Megalosaurus and Ornithomimus among the rare cards.
            List<CardAppearanceBehaviour.Appearance> appearanceBehaviours = new List<CardAppearanceBehaviour.Appearance>
            {
                CardAppearanceBehaviour.Appearance.GoldEmission
            };
            SigilSetupUtility.SimpleCard(cardID, cardName, attack, health, metaCategories, description, bloodCost, bonesCost, energyCost,
                abilities, cardPortrait, cardPortraitEmission, cardPixelPortrait, appearanceBehaviours, tribes, traits, animatedPortrait, flippedPortrait, temple,
                randomAbilityCode, AlternatePortrait, TriggeredSigils);
        }
    }
}
