/*
 * Sets up the Dryosaurus card: Init fills locals with its stats, art and sigils, builds a CardInfo
 * with SimpleCardPrep, marks it with a pool key and adds it to CardManager. The marking has to sit
 * between the build and Add, because it needs the returned CardInfo.
 */
using System.Collections.Generic;
using BepInEx;
using BepInEx.Configuration;
using DiskCardGame;
using HarmonyLib;
using InscryptionAPI.Card;
using InscryptionAPI.Guid;
using InscryptionAPI.Helpers.Extensions;
using NevernamedsSigils;
using SauriaCardsMain;
using SauriaCardsSpec;
using SauriaSigils;
using UnityEngine;

namespace SauriaCards
{
    internal static class Dryosaurus
    {
        public static void Init()
        {
            string name = "Dryo";

            string fullname = "Dryosaurus";

            string damageIconOrLeshySkinPath = null;

            int attack = 0;

            int hp = 2;
            string descStr = "Dryosaurus, an adorable creature with a flighty attitude.";

            int bloodcost = 1;

            int bonecost = 0;

            int energy = 0;

            int powerlvl = 1;

            Texture2D portrait = Tools.LoadTexture("Sauria_Dryo.png");

            Texture2D emission = Tools.LoadTexture("Sauria_Dryo_emission.png");

            Texture2D PixelPortrait = Tools.LoadTexture("Sauria_DryoP.png");

            List<CardMetaCategory> metaCategories = new List<CardMetaCategory> { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };

            // Cute and Retreat are both ability ids defined outside this file.
            List<Ability> Ability1 = new List<Ability> { Cute.ability, Retreat.ability };
            List<SpecialTriggeredAbility> SpecialAbilities = null;

            string specIcon = null;

            string abilityText = null;

            List<CardAppearanceBehaviour.Appearance> appearanceBehaviour = null;

            // Two tribes, Reptile and Bird, so the card belongs to both.
            List<Tribe> tribelist = new List<Tribe> { Tribe.Reptile, Tribe.Bird };
            List<Trait> traitList = null;

            string overrideMiscAbilityIcon = null;

            // The only cost is one blood; attack is 0 and health is 2.
            CardInfo info = SigilSetupUtility.SimpleCardPrep(name, fullname, attack, hp, metaCategories, descStr, bloodcost, bonecost, energy, Ability1, portrait, emission, PixelPortrait, appearanceBehaviour, tribelist, traitList, specIcon, abilityText, damageIconOrLeshySkinPath, powerlvl, overrideMiscAbilityIcon, SpecialAbilities);
            // Gallimimus carries the same "Sauria_TheropodPool" key with the same text value, so
            // code that filters on this key finds both cards.
            info.SetExtendedProperty("Sauria_TheropodPool", "true");

            // Adds the tagged card under the "Sauria" prefix.
            CardManager.Add("Sauria", info);
            return;
        }
    }
}
