/*
 * Defines the Cephalaspis card from local values and passes them to SigilSetupUtility.SimpleCard
 * in one call, with no extended properties.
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
    internal static class Cephalaspis
    {
        public static void Init()
        {
            string id = "Cepha";
            string name = "Cephalaspis";
            string DLCRequirement = null; //Leave as null to have no DLCRequirement

            int attack = 0;
            int health = 2;
            List<CardMetaCategory> metaCategories = new List<CardMetaCategory> { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };
            string desc = "Cephalaspis, an armored fish shaped like a shovel. Its thick armor lets it feed in peace.";
            int cost = 0;
            int bloodcost = 0;
            int bonecost = 4;
            int energycost = 1;

            Texture2D tex = SauriaCardsMain.Tools.LoadTexture("Sauria_Cepha.png");
            Texture2D emissiveTex = SauriaCardsMain.Tools.LoadTexture("Sauria_Cepha_emission.png");
            Texture2D tex_pixel = SauriaCardsMain.Tools.LoadTexture("Sauria_CephaP.png");
            // FilterFeeder and void_ThickShell both come from static ability fields of sigil
            // classes.
            List<Ability> Abilities = new List<Ability> { FilterFeeder.ability, void_ThickShell.ability };
            List<SpecialTriggeredAbility> SpecialAbilities = null;

            // AquaticTribe is the only tribe, so Reptile is left out for this card.
            List<Tribe> tribes = new List<Tribe> { Plugin.AquaticTribe };
            List<Trait> specialTraits = null;

            string AltPortrait = null;
            string AltPixelPortrait = null;
            string evoName = null;
            List<CardAppearanceBehaviour.Appearance> SpecialAppear = null;


            // The order bloodcost, bonecost, cost puts the bone cost of 4 in the second cost
            // position, with 0 in the other two.
            SigilSetupUtility.SimpleCard(id, name, attack, health, metaCategories, desc, bloodcost, bonecost, cost, Abilities, tex, emissiveTex, tex_pixel, SpecialAppear, tribes, specialTraits, AltPortrait, AltPixelPortrait, DLCRequirement, energycost, evoName, SpecialAbilities);
        }
    }
}
