/*
 * Builds the Compsognathus card via SigilSetupUtility.SimpleCardPrep, tags the returned CardInfo
 * with a pool key and a merge flag, and then registers it through CardManager.Add under the
 * "Sauria" prefix.
 */
using BepInEx.Bootstrap;
using DiskCardGame;
using InscryptionAPI.Card;
using NevernamedsSigils;
using SauriaCards;
using SauriaCardsSpec;
using SauriaSigils;
using System.Collections.Generic;
using UnityEngine;

namespace SauriaCards
{
    internal static class Compsognathus
    {
        public static void Init()
        {
            string id = "Comp";
            string name = "Compsognathus";
            string DLCRequirement = null; //Leave as null to have no DLCRequirement

            int attack = 1;
            int health = 1;
            List<CardMetaCategory> metaCategories = new List<CardMetaCategory> { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };
            string desc = "The diminutive Compsognathus. It can hardly pose a threat while alone.";
            int cost = 0;
            int bloodcost = 0;
            int bonecost = 3;
            int energycost = 1;

            Texture2D tex = SauriaCardsMain.Tools.LoadTexture("Sauria_Comp.png");
            Texture2D emissiveTex = SauriaCardsMain.Tools.LoadTexture("Sauria_Comp_emission.png");
            Texture2D tex_pixel = SauriaCardsMain.Tools.LoadTexture("Sauria_CompP.png");
            // No regular sigils are passed, so the Comp special triggered ability is the only
            // ability the card gets.
            List<Ability> Abilities = null;
            List<SpecialTriggeredAbility> SpecialAbilities = new List<SpecialTriggeredAbility>() { Comp.ability};

            List<Tribe> tribes = new List<Tribe>() { Tribe.Reptile };
            List<Trait> specialTraits = null;

            string AltPortrait = null;
            string AltPixelPortrait = null;
            string evoName = null;
            List<CardAppearanceBehaviour.Appearance> SpecialAppear = null;


            // The costs are passed as bloodcost, bonecost, cost, putting the bone cost of 3
            // second.
            CardInfo card = SigilSetupUtility.SimpleCardPrep(id, name, attack, health, metaCategories, desc, bloodcost, bonecost, cost, Abilities, tex, emissiveTex, tex_pixel, SpecialAppear, tribes, specialTraits, AltPortrait, AltPixelPortrait, DLCRequirement, energycost, evoName, SpecialAbilities);
            // Shares the theropod pool key with Carnotaurus, Ceratosaurus and Coelophysis.
            card.SetExtendedProperty("Sauria_TheropodPool", "true");
            // Among the cards here, only this one sets this flag, and it is stored as bool true
            // instead of a string.
            card.SetExtendedProperty("SauriaSpecialMerge", true);
            // Added last, after both properties are on the card.
            CardManager.Add("Sauria", card);
        }
    }
}
