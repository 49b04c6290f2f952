/*
 * Builds the Chasmosaurus card through SigilSetupUtility.SimpleCardPrep, which returns a CardInfo.
 * The code tags that card with the ceratops pool property, then registers it under the "Sauria"
 * prefix via CardManager.Add.
 */
using BepInEx.Bootstrap;
using DiskCardGame;
using InscryptionAPI.Card;
using NevernamedsSigils;
using AllTheSigils;
using SauriaCards;
using SauriaSigils;
using System.Collections.Generic;
using UnityEngine;

namespace SauriaCards
{
    internal static class Chasmosaurus
    {
        public static void Init()
        {
            string id = "Chasmo";
            string name = "Chasmosaurus";
            string DLCRequirement = null; //Leave as null to have no DLCRequirement

            int attack = 1;
            int health = 4;
            List<CardMetaCategory> metaCategories = new List<CardMetaCategory> { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };
            string desc = "The stalwart Chasmosaurus. It uses its shield-like frill to protect allies.";
            int cost = 2;
            int bloodcost = 0;
            int bonecost = 0;
            int energycost = 1;

            Texture2D tex = SauriaCardsMain.Tools.LoadTexture("Sauria_Chasmo.png");
            Texture2D emissiveTex = SauriaCardsMain.Tools.LoadTexture("Sauria_Chasmo_emission.png");
            Texture2D tex_pixel = SauriaCardsMain.Tools.LoadTexture("Sauria_ChasmoP.png");
            // ReturnStrike and void_Bodyguard come from static ability fields of sigil classes.
            List<Ability> Abilities = new List<Ability>() { ReturnStrike.ability, void_Bodyguard.ability };
            List<SpecialTriggeredAbility> SpecialAbilities = null;

            List<Tribe> tribes = new List<Tribe>() { Tribe.Reptile };
            List<Trait> specialTraits = null;

            string AltPortrait = null;
            string AltPixelPortrait = null;
            string evoName = null;
            List<CardAppearanceBehaviour.Appearance> SpecialAppear = null;


            // The costs go in as cost, bloodcost, bonecost, so the cost of 2 fills the first
            // position.
            CardInfo card = SigilSetupUtility.SimpleCardPrep(id, name, attack, health, metaCategories, desc, cost, bloodcost, bonecost, Abilities, tex, emissiveTex, tex_pixel, SpecialAppear, tribes, specialTraits, AltPortrait, AltPixelPortrait, DLCRequirement, energycost, evoName, SpecialAbilities);
            // Among the cards here, only this one sets the ceratops pool key.
            card.SetExtendedProperty("Sauria_CeratopsPool", "true");
            // The card is registered after tagging, so it is added with the property set.
            CardManager.Add("Sauria", card);
        }
    }
}
