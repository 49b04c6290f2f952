/*
 * Defines the Ceratodus card from local values and passes them in one call to
 * SigilSetupUtility.SimpleCard, with no extended properties.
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
    internal static class Ceratodus
    {
        public static void Init()
        {
            // The id and the display name are the same string here, while every other card in this
            // set uses a shorter id.
            string id = "Ceratodus";
            string name = "Ceratodus";
            string DLCRequirement = null; //Leave as null to have no DLCRequirement

            int attack = 1;
            int health = 1;
            List<CardMetaCategory> metaCategories = new List<CardMetaCategory> { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };
            string desc = "The peculiar Ceratodus, a fish with the ability to live on land. Makes for a fine meal.";
            int cost = 0;
            int bloodcost = 0;
            int bonecost = 3;
            int energycost = 1;

            Texture2D tex = SauriaCardsMain.Tools.LoadTexture("Sauria_Ceratodus.png");
            Texture2D emissiveTex = SauriaCardsMain.Tools.LoadTexture("Sauria_Ceratodus_emission.png");
            Texture2D tex_pixel = SauriaCardsMain.Tools.LoadTexture("Sauria_CeratodusP.png");
            // TrainedSwimmer comes from a sigil class field, and WaterDraw is a base-game sigil.
            List<Ability> Abilities = new List<Ability> { TrainedSwimmer.ability, Ability.WaterDraw };
            List<SpecialTriggeredAbility> SpecialAbilities = null;

            // The custom AquaticTribe is the card's only tribe.
            List<Tribe> tribes = new List<Tribe> { Plugin.AquaticTribe };
            List<Trait> specialTraits = null;

            string AltPortrait = null;
            string AltPixelPortrait = null;
            string evoName = null;
            List<CardAppearanceBehaviour.Appearance> SpecialAppear = null;


            // The costs are passed as bloodcost, bonecost, cost, putting the bone cost of 3
            // second.
            SigilSetupUtility.SimpleCard(id, name, attack, health, metaCategories, desc, bloodcost, bonecost, cost, Abilities, tex, emissiveTex, tex_pixel, SpecialAppear, tribes, specialTraits, AltPortrait, AltPixelPortrait, DLCRequirement, energycost, evoName, SpecialAbilities);
        }
    }
}
