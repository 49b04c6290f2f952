/*
 * Defines the Caturus card by filling local variables and passing them to
 * SigilSetupUtility.SimpleCard in one call, with no extended properties.
 */
using BepInEx.Bootstrap;
using BundleOfTotems;
using DiskCardGame;
using NevernamedsSigils;
using SauriaCards;
using SauriaSigils;
using System.Collections.Generic;
using UnityEngine;

namespace SauriaCards
{
    internal static class Caturus
    {
        public static void Init()
        {
            // The id is the identifier the card is set up under, separate from the display name
            // below.
            string id = "Catt";
            string name = "Caturus";
            string DLCRequirement = null; //Leave as null to have no DLCRequirement

            int attack = 1;
            int health = 1;
            List<CardMetaCategory> metaCategories = new List<CardMetaCategory> { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };
            string desc = "Caturus, an imposing predator to some, an enticing snack for others.";
            int cost = 1;
            int bloodcost = 0;
            int bonecost = 0;
            int energycost = 1;

            Texture2D tex = SauriaCardsMain.Tools.LoadTexture("Sauria_Cat.png");
            Texture2D emissiveTex = SauriaCardsMain.Tools.LoadTexture("Sauria_Cat_emission.png");
            Texture2D tex_pixel = SauriaCardsMain.Tools.LoadTexture("Sauria_CatP.png");
            // Both sigils are base-game Ability members, and no sigil class fields are used.
            List<Ability> Abilities = new List<Ability> { Ability.WaterDraw, Ability.Submerge };
            List<SpecialTriggeredAbility> SpecialAbilities = null;

            // Only the custom AquaticTribe is set, so unlike most cards here this one is not in
            // the Reptile tribe.
            List<Tribe> tribes = new List<Tribe> { Plugin.AquaticTribe };
            List<Trait> specialTraits = null;

            string AltPortrait = null;
            string AltPixelPortrait = null;
            string evoName = null;
            List<CardAppearanceBehaviour.Appearance> SpecialAppear = null;


            // The costs go in as cost, bloodcost, bonecost, so the cost of 1 takes the first cost
            // position and the other two pass 0.
            SigilSetupUtility.SimpleCard(id, name, attack, health, metaCategories, desc, cost, bloodcost, bonecost, Abilities, tex, emissiveTex, tex_pixel, SpecialAppear, tribes, specialTraits, AltPortrait, AltPixelPortrait, DLCRequirement, energycost, evoName, SpecialAbilities);
        }
    }
}
