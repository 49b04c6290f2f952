using System.Collections.Generic;
using UnityEngine;
using DiskCardGame;
using InscryptionAPI.Card;
using BepInEx;
using HarmonyLib;
using SauriaCardsMain;
using SauriaSigils;
using NevernamedsSigils;
using AllTheSigils;

namespace SauriaCards
{
    /// <summary>
    /// Registers Zhenyuanopterus, tagged "Sauria_Ptero" before it is passed to ACard.
    /// </summary>
    internal static class Zhenyuanopterus
    {
        public static void Init()
        {
            string name = "Zhen";
            string displayname = "Zhenyuanopterus";
            string portraitFile = null;
            int attack = 1;
            int health = 1;
            string description = "Zhenyuanopterus, a flying pest with a mouth full of needle-like teeth. It accompanies larger beasts into battle.";
            // Cost, BloodCost and BoneCost are separate positional ints, so a wrong order still
            // compiles. Keep their order matching SimpleCardPrep.
            int cost = 0;
            int BloodCost = 3;
            int BoneCost = 0;
            int Decals = 1;
            Texture2D mainImage = SauriaCardsMain.Tools.LoadTexture("Sauria_Zhen.png");
            Texture2D emission = SauriaCardsMain.Tools.LoadTexture("Sauria_Zhen_emission.png");
            Texture2D pixel = SauriaCardsMain.Tools.LoadTexture("Sauria_ZhenP.png");
            var type = new List<CardMetaCategory> { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };
            // Wingrider comes from NevernamedsSigils and is read when Init runs, so that sigil
            // must be set up first.
            var sigils = new List<Ability> {NevernamedsSigils.Wingrider.ability, Ability.Flying};
            List<SpecialTriggeredAbility> sigils2 = null;
            var tribes = new List<Tribe> {Tribe.Reptile};
            List<Trait> traits = null;
            string altPortrait = null;
            string animated = null;
            string animatedpaint = null;
            List<CardAppearanceBehaviour.Appearance> appearances = null;
            var card = SigilSetupUtility.SimpleCardPrep(name, displayname, attack, health, type, description, cost, BloodCost, BoneCost, sigils, mainImage, emission, pixel, appearances, tribes, traits, altPortrait, animated, portraitFile, Decals, animatedpaint, sigils2).SetExtendedProperty("Sauria_Ptero", "true");
            SigilSetupUtility.ACard(card);
        }
    }
}
