/*
 * Defines and registers the rare Hypsilophodon card. Its stats and portraits are passed to
 * SigilSetupUtility.SimpleCardPrep together with the Draw sigil and the Hypsilo special ability. A
 * draw-count property is then set before CardManager.Add registers the card under "Sauria".
 */
using DiskCardGame;
using InscryptionAPI.Card;
using NevernamedsSigils;
using SauriaCardsMain;
using SauriaCardsSpec;
using SauriaSigils;
using System.Collections.Generic;
using UnityEngine;

namespace SauriaRareCards
{
    static class Hypsilophodon
    {
        public static void Init()
        {
            string pathName = "Hypsilo";
            string cardName = "Hypsilophodon";
            string infoText = null;
            int power = 1;
            int health = 1;
            string description = "This Hypsilophodon should be little more than prey for most beast... However...";
            int cost = 1;
            int blood = 0;
            int bones = 0;
            int size = 1;


            Texture2D texture = Tools.LoadTexture("Sauria_Hypsilo.png");
            Texture2D emission = Tools.LoadTexture("Sauria_Hypsilo_emission.png");
            Texture2D pixel = Tools.LoadTexture("Sauria_HypsiloP.png");


            // Rare is the only meta category. The RareCardBackground appearance below gives the
            // card the rare look to match.
            List<CardMetaCategory> meta = new List<CardMetaCategory>() { CardMetaCategory.Rare };
            List<Ability> ab = new List<Ability> { Draw.ability };
            // Hypsilo fires when this card, on the player's side, kills another card. It picks a
            // random hand card that has a blood or bone cost and lowers it by 1 blood or 2 bones.
            List<SpecialTriggeredAbility> specialAb = new List<SpecialTriggeredAbility> { Hypsilo.ability };
            List<Tribe> tribes = new List<Tribe> { Tribe.Hooved, Tribe.Reptile };
            List<Trait> traits = null;
            string flipPortrait = null;
            string attackOverride = null;
            string iceCubeOverride = null;
            List<CardAppearanceBehaviour.Appearance> specialStatIcon = new List<CardAppearanceBehaviour.Appearance> { CardAppearanceBehaviour.Appearance.RareCardBackground };


            CardInfo result = SigilSetupUtility.SimpleCardPrep(pathName, cardName, power, health, meta, description, cost, blood, bones, ab, texture, emission, pixel, specialStatIcon, tribes, traits, flipPortrait, attackOverride, infoText, size, iceCubeOverride, specialAb);
            // Unlike the string properties set on other cards, the draw count is stored as the
            // number 2.
            result.SetExtendedProperty("DrawSigilNumberToDraw", 2);
            CardManager.Add("Sauria", result);
        }
    }
}
