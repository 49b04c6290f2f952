/*
 * Defines the Camarasaurus card. Its stats, costs, art, sigils and tribe are set as local
 * variables, then all passed in one positional call to SigilSetupUtility.SimpleCard. The class
 * keeps no state, so everything the card needs has to go through that call.
 */
using BepInEx.Bootstrap;
using DiskCardGame;
using NevernamedsSigils;
using SauriaCards;
using SauriaCardsSpec;
using SauriaSigils;
using System.Collections.Generic;
using UnityEngine;

namespace SauriaCards
{
    internal static class Camarasaurus
    {
        public static void Init()
        {
            string id = "Cama";
            string name = "Camarasaurus";
            string DLCRequirement = null; //Leave as null to have no DLCRequirement

            int attack = 3;
            int health = 7;
            // Listing both ChoiceNode and TraderOffer lets the card appear in either kind of
            // offering.
            List<CardMetaCategory> metaCategories = new List<CardMetaCategory>{ CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };
            string desc = "The ginormous Camarasaurus. Though it does not wish to bring harm directly, its great size allows it to fling beasts across the battlefield.";
            int cost = 3;
            int bloodcost = 0;
            int bonecost = 0;
            int energycost = 1;

            // Loads the card art, its emissive layer and the pixel portrait by file name through
            // the shared tools helper.
            Texture2D tex = SauriaCardsMain.Tools.LoadTexture("Sauria_Cama.png");
            Texture2D emissiveTex = SauriaCardsMain.Tools.LoadTexture("Sauria_Cama_emission.png");
            Texture2D tex_pixel = SauriaCardsMain.Tools.LoadTexture("Sauria_CamaP.png");
            // Ability.DeathShield is a base-game sigil, and the other two come from static ability
            // fields of sigil classes. Sauropod is the card's only special triggered ability.
            List<Ability> Abilities = new List<Ability>() { GreaterCatapult.ability, Abstain.ability, Ability.DeathShield };
            List<SpecialTriggeredAbility> SpecialAbilities = new List<SpecialTriggeredAbility>() { Sauropod.ability };

            List<Tribe> tribes = new List<Tribe>() { Tribe.Reptile };
            List<Trait> specialTraits = null;

            string AltPortrait = null;
            string AltPixelPortrait = null;
            string evoName = null;
            List<CardAppearanceBehaviour.Appearance> SpecialAppear = null;


            // The costs go in positionally as cost, bloodcost, bonecost, and energycost is passed
            // separately near the end.
            SigilSetupUtility.SimpleCard(id, name, attack, health, metaCategories, desc, cost, bloodcost, bonecost, Abilities, tex, emissiveTex, tex_pixel, SpecialAppear, tribes, specialTraits, AltPortrait, AltPixelPortrait, DLCRequirement, energycost, evoName, SpecialAbilities);
        }
    }
}
