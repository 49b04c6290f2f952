/*
 * Builds the Eobasileus card by gathering its values as locals and passing them to SimpleCard in
 * one call; no CardInfo is kept and no extended property is added.
 */
using System.Collections.Generic;
using NevernamedsSigils;
using DiskCardGame;
using SauriaCardsMain;
using SauriaSigils;
using UnityEngine;

namespace SauriaCards
{
    internal static class Eobasileus
    {
        public static void Init()
        {
            string name = "Eo";

            string fullname = "Eobasileus";

            string damageIconOrLeshySkinPath = null;

            int attack = 2;

            int hp = 4;
            string descStr = "Eobasileus, the largest of its kind. Do not stand in its path if you wish to see the sun rise again.";

            int bloodcost = 0;

            // It costs seven bones and nothing else, the largest bone cost among these cards.
            int bonecost = 7;

            int energy = 0;

            int powerlvl = 1;

            Texture2D portrait = Tools.LoadTexture("Sauria_Eo.png");

            Texture2D emission = Tools.LoadTexture("Sauria_Eo_emission.png");

            Texture2D PixelPortrait = Tools.LoadTexture("Sauria_EoP.png");

            List<CardMetaCategory> metaCategories = new List<CardMetaCategory> { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };

            // Territorial and RunningStrike are ability ids defined outside this file;
            // RunningStrike also appears on Gallimimus and Irish Elk.
            List<Ability> Ability1 = new List<Ability> { Territorial.ability, RunningStrike.ability };
            List<SpecialTriggeredAbility> SpecialAbilities = null;

            string specIcon = null;

            string abilityText = null;

            List<CardAppearanceBehaviour.Appearance> appearanceBehaviour = null;

            // Hooved is its only tribe, not Reptile like most cards here.
            List<Tribe> tribelist = new List<Tribe> { Tribe.Hooved };
            List<Trait> traitList = null;

            string overrideMiscAbilityIcon = null;

            // Argument order must follow SimpleCard's parameter list.
            SigilSetupUtility.SimpleCard(name, fullname, attack, hp, metaCategories, descStr, bloodcost, bonecost, energy, Ability1, portrait, emission, PixelPortrait, appearanceBehaviour, tribelist, traitList, specIcon, abilityText, damageIconOrLeshySkinPath, powerlvl, overrideMiscAbilityIcon, SpecialAbilities);

            return;
        }
    }
}
