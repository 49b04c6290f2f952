/*
 * Defines the Fish Meat card with a single SimpleCard call from local values; it has no costs of
 * any kind and no meta categories.
 */
using System.Collections.Generic;
using NevernamedsSigils;
using DiskCardGame;
using SauriaCardsMain;
using SauriaSigils;
using UnityEngine;

namespace SauriaRareCards
{
    internal static class FishMeat
    {
        public static void Init()
        {
            string name = "FMeat";

            string fullname = "Fish Meat";

            // A name string is passed in this slot rather than null.
            string damageIconOrLeshySkinPath = "Juicy Fish Meat";

            int attack = 0;

            int hp = 1;

            string descStr = "Makes you salivate.";

            int bloodcost = 0;

            int bonecost = 0;

            int energy = 0;

            int powerlvl = 1;

            Texture2D portrait = Tools.LoadTexture("Sauria_FMeat.png");

            Texture2D emission = Tools.LoadTexture("Sauria_FMeat_emission.png");

            Texture2D PixelPortrait = Tools.LoadTexture("Sauria_FMeatP.png");

            // Null is passed for categories, so no choice, trader or rare category is set here.
            List<CardMetaCategory> metaCategories = null;

            List<Ability> Ability1 = new List<Ability> { Ability.Sentry };
            List<SpecialTriggeredAbility> SpecialAbilities = null;

            string specIcon = null;

            // A "Sauria_"-prefixed value goes in as ability text, as on Dinosaur Egg.
            string abilityText = "Sauria_Ceratodus";

            List<CardAppearanceBehaviour.Appearance> appearanceBehaviour = null;

            // The tribe is written with its full BundleOfTotems path because that namespace is not
            // imported in this file.
            List<Tribe> tribelist = new List<Tribe> { BundleOfTotems.Plugin.AquaticTribe };
            List<Trait> traitList = null;

            string overrideMiscAbilityIcon = null;

            SigilSetupUtility.SimpleCard(name, fullname, attack, hp, metaCategories, descStr, bloodcost, bonecost, energy, Ability1, portrait, emission, PixelPortrait, appearanceBehaviour, tribelist, traitList, specIcon, abilityText, damageIconOrLeshySkinPath, powerlvl, overrideMiscAbilityIcon, SpecialAbilities);

            return;
        }
    }
}
