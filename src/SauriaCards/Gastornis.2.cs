/*
 * Creates the Gastornis card through a single SimpleCard call fed from local values; Init neither
 * returns nor stores anything.
 */
using System.Collections.Generic;
using NevernamedsSigils;
using DiskCardGame;
using SauriaCardsMain;
using SauriaSigils;
using UnityEngine;

namespace SauriaCards
{
    internal static class Gastornis
    {
        public static void Init()
        {
            string name = "Gas";

            string fullname = "Gastornis";

            string damageIconOrLeshySkinPath = null;

            int attack = 2;

            int hp = 2;
            string descStr = "The vigilant Gastornis. It watches over its comrades, growing furious if it loses any.";

            int bloodcost = 0;

            // Six bones and no blood, for attack 2 and health 2.
            int bonecost = 6;

            int energy = 0;

            int powerlvl = 1;

            Texture2D portrait = Tools.LoadTexture("Sauria_Gas.png");

            Texture2D emission = Tools.LoadTexture("Sauria_Gas_emission.png");

            Texture2D PixelPortrait = Tools.LoadTexture("Sauria_GasP.png");

            List<CardMetaCategory> metaCategories = new List<CardMetaCategory> { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };

            // Tribe_Health is written with its full AllTheSigils namespace because that namespace
            // is not imported in this file; Avenging is an ability id from the imported sets.
            List<Ability> Ability1 = new List<Ability> { AllTheSigils.Tribe_Health.ability, Avenging.ability };
            List<SpecialTriggeredAbility> SpecialAbilities = null;

            string specIcon = null;

            string abilityText = null;

            List<CardAppearanceBehaviour.Appearance> appearanceBehaviour = null;

            // Bird is its only tribe.
            List<Tribe> tribelist = new List<Tribe> { Tribe.Bird };
            List<Trait> traitList = null;

            string overrideMiscAbilityIcon = null;

            // Argument order must follow SimpleCard's parameters; ints and strings sit side by
            // side, so a swap would compile without any warning.
            SigilSetupUtility.SimpleCard(name, fullname, attack, hp, metaCategories, descStr, bloodcost, bonecost, energy, Ability1, portrait, emission, PixelPortrait, appearanceBehaviour, tribelist, traitList, specIcon, abilityText, damageIconOrLeshySkinPath, powerlvl, overrideMiscAbilityIcon, SpecialAbilities);

            return;
        }
    }
}
