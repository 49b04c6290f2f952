/*
 * Adds the Elasmosaurus card in one call: Init sets its stats, costs, textures, sigils and two
 * tribes as locals and passes them all to SimpleCard, keeping no reference to the result.
 */
using System.Collections.Generic;
using BepInEx;
using BepInEx.Configuration;
using BundleOfTotems;
using DiskCardGame;
using HarmonyLib;
using InscryptionAPI.Card;
using InscryptionAPI.Guid;
using InscryptionAPI.Helpers.Extensions;
using NevernamedsSigils;
using SauriaCardsMain;
using SauriaSigils;
using UnityEngine;

namespace SauriaCards
{
    internal static class Elasmosaurus
    {
        public static void Init()
        {
            string name = "Elas";

            string fullname = "Elasmosaurus";

            string damageIconOrLeshySkinPath = null;

            int attack = 1;

            int hp = 6;
            string descStr = "Elasmosaurus, a prehistoric beast with an incredibly long neck. It can snatch prey far out of the reach of others.";

            // Both a blood cost of 1 and a bone cost of 5 are given, so both kinds of cost are set
            // together.
            int bloodcost = 1;

            int bonecost = 5;

            int energy = 0;

            int powerlvl = 1;

            Texture2D portrait = Tools.LoadTexture("Sauria_Elas.png");

            Texture2D emission = Tools.LoadTexture("Sauria_Elas_emission.png");

            Texture2D PixelPortrait = Tools.LoadTexture("Sauria_ElasP.png");

            List<CardMetaCategory> metaCategories = new List<CardMetaCategory> { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };

            // Tug and Lurk are ability ids from the imported sigil sets.
            List<Ability> Ability1 = new List<Ability> { Tug.ability, Lurk.ability };
            List<SpecialTriggeredAbility> SpecialAbilities = null;

            string specIcon = null;

            string abilityText = null;

            List<CardAppearanceBehaviour.Appearance> appearanceBehaviour = null;

            // The second tribe is read from another mod's plugin field at the moment Init runs.
            List<Tribe> tribelist = new List<Tribe> { Tribe.Reptile, BundleOfTotems.Plugin.AquaticTribe };
            List<Trait> traitList = null;

            string overrideMiscAbilityIcon = null;

            // No extended property is set; SimpleCard receives everything through its parameters.
            SigilSetupUtility.SimpleCard(name, fullname, attack, hp, metaCategories, descStr, bloodcost, bonecost, energy, Ability1, portrait, emission, PixelPortrait, appearanceBehaviour, tribelist, traitList, specIcon, abilityText, damageIconOrLeshySkinPath, powerlvl, overrideMiscAbilityIcon, SpecialAbilities);

            return;
        }
    }
}
