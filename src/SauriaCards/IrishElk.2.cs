/*
 * Adds the Irish Elk card by passing locally set values straight to SimpleCard; the card object is
 * not kept and no extended property is written.
 */
using System.Collections.Generic;
using NevernamedsSigils;
using DiskCardGame;
using SauriaCardsMain;
using SauriaSigils;
using UnityEngine;

namespace SauriaCards
{
    internal static class IrishElk
    {
        public static void Init()
        {
            // The texture files below are named with "Elk", separately from this short name.
            string name = "Elkk";

            string fullname = "Irish Elk";

            string damageIconOrLeshySkinPath = null;

            int attack = 1;

            int hp = 4;
            string descStr = "The majestic Irish Elk, the biggest of its kind. Its massive horns grant it extended reach.";

            // Three blood and no bones, for attack 1 and health 4.
            int bloodcost = 3;

            int bonecost = 0;

            int energy = 0;

            int powerlvl = 1;

            Texture2D portrait = Tools.LoadTexture("Sauria_Elk.png");

            Texture2D emission = Tools.LoadTexture("Sauria_Elk_emission.png");

            Texture2D PixelPortrait = Tools.LoadTexture("Sauria_ElkP.png");

            List<CardMetaCategory> metaCategories = new List<CardMetaCategory> { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };

            // Trapjaw and RunningStrike are ability ids from the imported sigil sets.
            List<Ability> Ability1 = new List<Ability> { Trapjaw.ability, RunningStrike.ability };
            List<SpecialTriggeredAbility> SpecialAbilities = null;

            string specIcon = null;

            string abilityText = null;

            List<CardAppearanceBehaviour.Appearance> appearanceBehaviour = null;

            // Hooved is its only tribe, as with Eobasileus.
            List<Tribe> tribelist = new List<Tribe> { Tribe.Hooved };
            List<Trait> traitList = null;

            string overrideMiscAbilityIcon = null;

            // SimpleCard gets the 22 values in its fixed parameter order.
            SigilSetupUtility.SimpleCard(name, fullname, attack, hp, metaCategories, descStr, bloodcost, bonecost, energy, Ability1, portrait, emission, PixelPortrait, appearanceBehaviour, tribelist, traitList, specIcon, abilityText, damageIconOrLeshySkinPath, powerlvl, overrideMiscAbilityIcon, SpecialAbilities);

            return;
        }
    }
}
