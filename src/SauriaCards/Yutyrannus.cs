using System.Collections.Generic;
using UnityEngine;
using DiskCardGame;
using InscryptionAPI.Card;
using BepInEx;
using HarmonyLib;
using SauriaCardsMain;
using SauriaSigils;
using AllTheSigils;
using NevernamedsSigils;

namespace SauriaCards
{
    /// <summary>
    /// Registers Yutyrannus with both the theropod pool tag and the T. rex tag.
    /// </summary>
    internal static class Yutyrannus
    {
        public static void Init()
        {
            string name = "Yu";
            string displayname = "Yutyrannus";
            string portraitFile = null;
            int attack = 2;
            int health = 2;
            string description = "The fiendish Yutyrannus. It tears its prey apart while it's still alive.";
            int cost = 2;
            int BloodCost = 0;
            int BoneCost = 0;
            int Decals = 1;
            Texture2D mainImage = SauriaCardsMain.Tools.LoadTexture("Sauria_Yu.png");
            Texture2D emission = SauriaCardsMain.Tools.LoadTexture("Sauria_Yu_emission.png");
            Texture2D pixel = SauriaCardsMain.Tools.LoadTexture("Sauria_YuP.png");
            var type = new List<CardMetaCategory> { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };
            var sigils = new List<Ability> { SauriaSigils.Dismember.ability, void_Familiar.ability };
            List<SpecialTriggeredAbility> sigils2 = null;
            var tribes = new List<Tribe> { Tribe.Reptile };
            List<Trait> traits = null;
            string altPortrait = null;
            // Reuses the "Sauria_TrexF" animation name rather than one built from "Yu".
            string animated = "Sauria_TrexF";
            string animatedpaint = null;
            List<CardAppearanceBehaviour.Appearance> appearances = null;
            // SimpleCardPrep returns the card so both tags can be added before ACard. Both tag
            // values are the string "true".
            var card = SigilSetupUtility.SimpleCardPrep(name, displayname, attack, health, type, description, cost, BloodCost, BoneCost, sigils, mainImage, emission, pixel, appearances, tribes, traits, altPortrait, animated, portraitFile, Decals, animatedpaint, sigils2);
            card.SetExtendedProperty("Sauria_TheropodPool", "true");
            card.SetExtendedProperty("Sauria_TRex", "true");
            SigilSetupUtility.ACard(card);
        }
    }
}
