/*
 * Defines the Cartorhynchus card from local values and hands them straight to
 * SigilSetupUtility.SimpleCard. Unlike the cards built with SimpleCardPrep, it gets no extended
 * properties and has no separate registration step.
 */
using BepInEx.Bootstrap;
using BundleOfTotems;
using DiskCardGame;
using NevernamedsSigils;
using AllTheSigils;
using SauriaCards;
using SauriaCardsSpec;
using SauriaSigils;
using System.Collections.Generic;
using UnityEngine;

namespace SauriaCards
{
    internal static class Cartorhynchus
    {
        public static void Init()
        {
            string id = "Cart";
            string name = "Cartorhynchus";
            string DLCRequirement = null; //Leave as null to have no DLCRequirement

            int attack = 0;
            int health = 1;
            List<CardMetaCategory> metaCategories = new List<CardMetaCategory> { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };
            string desc = "This Cartorhynchus may be tiny, but there is bigger fish following its trail.";
            int cost = 0;
            int bloodcost = 0;
            int bonecost = 3;
            int energycost = 1;

            Texture2D tex = SauriaCardsMain.Tools.LoadTexture("Sauria_Cart.png");
            Texture2D emissiveTex = SauriaCardsMain.Tools.LoadTexture("Sauria_Cart_emission.png");
            Texture2D tex_pixel = SauriaCardsMain.Tools.LoadTexture("Sauria_CartP.png");
            // void_TribalTutor comes from a sigil class field and is paired with the base-game
            // Submerge sigil.
            List<Ability> Abilities = new List<Ability> { void_TribalTutor.ability, Ability.Submerge };
            List<SpecialTriggeredAbility> SpecialAbilities = null;

            // The card has two tribes: the base-game Reptile and a custom AquaticTribe read from
            // Plugin.
            List<Tribe> tribes = new List<Tribe> { Tribe.Reptile, Plugin.AquaticTribe };
            List<Trait> specialTraits = null;

            string AltPortrait = null;
            string AltPixelPortrait = null;
            string evoName = null;
            List<CardAppearanceBehaviour.Appearance> SpecialAppear = null;


            // The costs are passed as bloodcost, bonecost, cost, so the bone cost of 3 fills the
            // second cost position while the other two pass 0.
            SigilSetupUtility.SimpleCard(id, name, attack, health, metaCategories, desc, bloodcost, bonecost, cost, Abilities, tex, emissiveTex, tex_pixel, SpecialAppear, tribes, specialTraits, AltPortrait, AltPixelPortrait, DLCRequirement, energycost, evoName, SpecialAbilities);
        }
    }
}
