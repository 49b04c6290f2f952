using System.Collections.Generic;
using UnityEngine;
using DiskCardGame;
using InscryptionAPI.Card;
using BepInEx;
using HarmonyLib;
using SauriaCardsMain;
using SauriaSigils;
using NevernamedsSigils;

namespace SauriaCards
{
    /// <summary>
    /// Registers the Velociraptor card, tagged for the theropod pool and for special merging.
    /// </summary>
    internal static class Velociraptor
    {
        public static void Init()
        {
            string name = "Velo";
            string displayname = "Velociraptor";
            string portraitFile = null;
            int attack = 1;
            int health = 1;
            string description = "The swift Velociraptor, a tiny menace of the desert. Were you expecting something bigger?";
            int cost = 1;
            int BloodCost = 0;
            int BoneCost = 0;
            int Decals = 1;
            Texture2D mainImage = SauriaCardsMain.Tools.LoadTexture("Sauria_Velo.png");
            Texture2D emission = SauriaCardsMain.Tools.LoadTexture("Sauria_Velo_emission.png");
            Texture2D pixel = SauriaCardsMain.Tools.LoadTexture("Sauria_VeloP.png");
            var type = new List<CardMetaCategory> { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };
            var sigils = new List<Ability> { Ability.DoubleStrike };
            var sigils2 = new List<SpecialTriggeredAbility> { Raptor.ability };
            var tribes = new List<Tribe> { Tribe.Reptile, Tribe.Bird };
            List<Trait> traits = null;
            string altPortrait = null;
            // The animation name is not built from this card's name; it reuses the "Sauria_Deinon"
            // name.
            string animated = "Sauria_Deinon";
            string animatedpaint = null;
            List<CardAppearanceBehaviour.Appearance> appearances = null;
            var card = SigilSetupUtility.SimpleCard(name, displayname, attack, health, type, description, cost, BloodCost, BoneCost, sigils, mainImage, emission, pixel, appearances, tribes, traits, altPortrait, animated, portraitFile, Decals, animatedpaint, sigils2).SetExtendedProperty("Sauria_TheropodPool", "true");
            // This tag is set on the card before ACard receives it. Its value is a bool, while the
            // pool tag's value is the string "true".
            card.SetExtendedProperty("SauriaSpecialMerge", true);
            SigilSetupUtility.ACard(card);
        }
    }
}
