/*
 * Builds and registers the Othnielia card from fixed stats, portraits, sigils and tribes. All card
 * values are gathered into locals and passed in one call to SigilSetupUtility.SimpleCardPrep.
 * Extended properties are then attached before CardManager.Add registers the card under the
 * "Sauria" prefix.
 */
using DiskCardGame;
using InscryptionAPI.Card;
using NevernamedsSigils;
using SauriaCardsMain;
using SauriaSigils;
using System.Collections.Generic;
using UnityEngine;

namespace SauriaCards
{
    static class Othnielia
    {
        public static void Init()
        {
            string pathName = "Othni";
            string cardName = "Othnielia";
            string infoText = null;
            int power = 0;
            int health = 1;
            string description = "Othnielia, hardly more than a snack for more ferocious beasts.";
            int cost = 0;
            // The card costs three blood but has 0 power and 1 health. Its value comes from the
            // Disembowel and Crunchy sigils in the ability list below.
            int blood = 3;
            int bones = 0;
            int size = 1;


            Texture2D texture = Tools.LoadTexture("Sauria_Othni.png");
            Texture2D emission = Tools.LoadTexture("Sauria_Othni_emission.png");
            Texture2D pixel = Tools.LoadTexture("Sauria_OthniP.png");


            List<CardMetaCategory> meta = new List<CardMetaCategory>() { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };
            List<Ability> ab = new List<Ability> { Disembowel.ability, Crunchy.ability };
            List<SpecialTriggeredAbility> specialAb = null;
            List<Tribe> tribes = new List<Tribe> { Tribe.Hooved, Tribe.Reptile };
            List<Trait> traits = null;
            string flipPortrait = null;
            string attackOverride = null;
            string iceCubeOverride = null;
            List<CardAppearanceBehaviour.Appearance> specialStatIcon = null;


            // SetExtendedProperty returns the CardInfo, so the chained call still leaves the
            // prepared card in result. The TheropodPool flag is stored as the string "true", not a
            // bool.
            CardInfo result = SigilSetupUtility.SimpleCardPrep(pathName, cardName, power, health, meta, description, cost, blood, bones, ab, texture, emission, pixel, specialStatIcon, tribes, traits, flipPortrait, attackOverride, infoText, size, iceCubeOverride, specialAb)
                .SetExtendedProperty("Sauria_TheropodPool", "true");
            // All three gut-override keys get the same card name, Sauria_Meat. Each is a separate
            // string entry, so each must be set on its own.
            result.SetExtendedProperty("DisembowelGutOverride", "Sauria_Meat");
            result.SetExtendedProperty("ExplodingCorpseGutOverride", "Sauria_Meat");
            result.SetExtendedProperty("GutSpewerGutOverride", "Sauria_Meat");
            CardManager.Add("Sauria", result);
        }
    }
}
