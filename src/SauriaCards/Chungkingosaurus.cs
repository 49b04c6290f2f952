using System.Collections.Generic;
using UnityEngine;
using DiskCardGame;
using InscryptionAPI.Card;
using BepInEx;
using HarmonyLib;
using SauriaCardsMain;
using SauriaSigils;
using AllTheSigils;

namespace SauriaCards
{
    /// <summary>
    /// Registers Chungkingosaurus as a plain card with one custom sigil and no extended tags.
    /// </summary>
    internal static class Chungkingosaurus
    {
        public static void Init()
        {
            string name = "Chun";
            string displayname = "Chungkingosaurus";
            string portraitFile = null;
            int attack = 1;
            int health = 2;
            string description = "Though it may not be eager to hurt other creatures, you do not want to get near the tail of Chungkingosaurus.";
            int cost = 1;
            int BloodCost = 0;
            int BoneCost = 0;
            int Decals = 1;
            Texture2D mainImage = SauriaCardsMain.Tools.LoadTexture("Sauria_Chun.png");
            Texture2D emission = SauriaCardsMain.Tools.LoadTexture("Sauria_Chun_emission.png");
            Texture2D pixel = SauriaCardsMain.Tools.LoadTexture("Sauria_ChunP.png");
            // Offered at choice nodes and by the trader; dropping a category removes the card from
            // that source.
            var type = new List<CardMetaCategory> {CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer};
            // Wounding comes from SauriaSigils, and its ability value must be set before this Init
            // runs.
            var sigils = new List<Ability> {SauriaSigils.Wounding.ability};
            List<SpecialTriggeredAbility> sigils2 = null;
            var tribes = new List<Tribe> {Tribe.Reptile};
            List<Trait> traits = null;
            string altPortrait = null;
            string animated = null;
            string animatedpaint = null;
            List<CardAppearanceBehaviour.Appearance> appearances = null;
            SigilSetupUtility.SimpleCard(name, displayname, attack, health, type, description, cost, BloodCost, BoneCost, sigils, mainImage, emission, pixel, appearances, tribes, traits, altPortrait, animated, portraitFile, Decals, animatedpaint, sigils2);
        }
    }
}
