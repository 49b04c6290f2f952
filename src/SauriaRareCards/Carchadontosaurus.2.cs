/*
 * Defines the rare Carchadontosaurus card from local values and registers it with one
 * SigilSetupUtility.SimpleCard call. The Rare meta category is paired with the rare card
 * background appearance.
 */
using BepInEx.Bootstrap;
using DiskCardGame;
using NevernamedsSigils;
using SauriaCards;
using SauriaSigils;
using System.Collections.Generic;
using UnityEngine;

namespace SauriaRareCards
{
    internal static class Carchadontosaurus
    {
        public static void Init()
        {
            string id = "Carcha";
            string name = "Carchadontosaurus";
            string DLCRequirement = null; //Leave as null to have no DLCRequirement

            int attack = 3;
            int health = 5;
            // Rare is the only meta category, so the card is left out of the choice-node and
            // trader categories the common cards use.
            List<CardMetaCategory> metaCategories = new List<CardMetaCategory> { CardMetaCategory.Rare };
            string desc = "The bloodthirsty Carcharodontosaurus. The smell of blood drives it into a frenzy.";
            int cost = 3;
            int bloodcost = 0;
            int bonecost = 0;
            int energycost = 1;

            Texture2D tex = SauriaCardsMain.Tools.LoadTexture("Sauria_Carcha.png");
            Texture2D emissiveTex = SauriaCardsMain.Tools.LoadTexture("Sauria_Carcha_emission.png");
            Texture2D tex_pixel = SauriaCardsMain.Tools.LoadTexture("Sauria_CarchaP.png");
            // Wounding and Vampiric come from static ability fields of sigil classes.
            List<Ability> Abilities = new List<Ability>() { Wounding.ability, Vampiric.ability };
            // BleedingA is the card's single special triggered ability.
            List<SpecialTriggeredAbility> SpecialAbilities = new List<SpecialTriggeredAbility>() { BleedingA.ability };

            List<Tribe> tribes = new List<Tribe>() { Tribe.Reptile };
            List<Trait> specialTraits = null;

            string AltPortrait = null;
            string AltPixelPortrait = null;
            string evoName = null;
            // This is the only card here with a non-null appearance list, and it gives the rare
            // background to go with the Rare category.
            List<CardAppearanceBehaviour.Appearance> SpecialAppear = new List<CardAppearanceBehaviour.Appearance>() { CardAppearanceBehaviour.Appearance.RareCardBackground };


            // The costs are passed as cost, bloodcost, bonecost, so the cost of 3 is first.
            SigilSetupUtility.SimpleCard(id, name, attack, health, metaCategories, desc, cost, bloodcost, bonecost, Abilities, tex, emissiveTex, tex_pixel, SpecialAppear, tribes, specialTraits, AltPortrait, AltPixelPortrait, DLCRequirement, energycost, evoName, SpecialAbilities);
        }
    }
}
