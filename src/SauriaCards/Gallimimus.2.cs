/*
 * Defines Gallimimus: Init builds a CardInfo with SimpleCardPrep from local values, puts a pool
 * key on it and then adds it to CardManager under the "Sauria" prefix. The same key is set on
 * Dryosaurus, so the two cards share that tag.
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
using SauriaSigils;
using UnityEngine;

namespace SauriaCards
{
    internal static class Gallimimus
    {
        public static void Init()
        {
            string name = "Gal";

            string fullname = "Gallimimus";

            string damageIconOrLeshySkinPath = null;

            int attack = 1;

            int hp = 3;
            string descStr = "Gallimimus, a bird-like beast that is rather quick on its feet. It is about as friendly as it looks.";

            // Two blood and no bones, for attack 1 and health 3.
            int bloodcost = 2;

            int bonecost = 0;

            int energy = 0;

            int powerlvl = 1;

            Texture2D portrait = Tools.LoadTexture("Sauria_Gal.png");

            Texture2D emission = Tools.LoadTexture("Sauria_Gal_emission.png");

            Texture2D PixelPortrait = Tools.LoadTexture("Sauria_GalP.png");

            List<CardMetaCategory> metaCategories = new List<CardMetaCategory> { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };

            // RunningStrike and Retreat are ability ids defined outside this file; they are passed
            // on in the order listed.
            List<Ability> Ability1 = new List<Ability> { RunningStrike.ability, Retreat.ability };
            List<SpecialTriggeredAbility> SpecialAbilities = null;

            string specIcon = null;

            string abilityText = null;

            List<CardAppearanceBehaviour.Appearance> appearanceBehaviour = null;

            // Reptile and Bird, the same pair of tribes as Dryosaurus.
            List<Tribe> tribelist = new List<Tribe> { Tribe.Reptile, Tribe.Bird };
            List<Trait> traitList = null;

            string overrideMiscAbilityIcon = null;

            CardInfo info = SigilSetupUtility.SimpleCardPrep(name, fullname, attack, hp, metaCategories, descStr, bloodcost, bonecost, energy, Ability1, portrait, emission, PixelPortrait, appearanceBehaviour, tribelist, traitList, specIcon, abilityText, damageIconOrLeshySkinPath, powerlvl, overrideMiscAbilityIcon, SpecialAbilities);
            // The key is set on the returned CardInfo, so this line has to follow the
            // SimpleCardPrep call and come before Add.
            info.SetExtendedProperty("Sauria_TheropodPool", "true");

            CardManager.Add("Sauria", info);
            return;
        }
    }
}
