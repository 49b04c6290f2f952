/*
 * Registers three Microraptor variants, "Micro", "Micro2" and "Micro3", all through SimpleCard and
 * from one set of locals mutated between calls. Each later card inherits every local not reset
 * before its call. Micro2 takes Micro's attack, costs, tribes, description and pixel texture.
 * Micro3 takes everything from Micro2 except the emission texture and the special ability list.
 * Only the first card gets a metacategory (Rare); the later two get null.
 */
using DiskCardGame;
using InscryptionAPI.Card;
using System.Collections.Generic;
using UnityEngine;
using static SauriaSigils.SigilSetupUtility;
using SauriaSigils;

namespace SauriaRareCards
{
    internal static class Microraptor
    {
        public static void Init()
        {
            string value = "Micro";
            string displayname = "Microraptor";
            string dewscope = null;
            int attack = 1;
            int health = 1;
            string description = "This particularly petty Microraptor resembles ravens in more than its appearance. Do not get on its bad side.";
            int bloodcost = 1;
            int bonecost = 0;
            int dancost = 0;
            int oldborder = 1;
            Texture2D portrait = SauriaCardsMain.Tools.LoadTexture("Sauria_Micro.png");
            Texture2D emission = SauriaCardsMain.Tools.LoadTexture("Sauria_Micro_emission.png");
            Texture2D pixelref = SauriaCardsMain.Tools.LoadTexture("Sauria_MicroP.png");
            List<CardMetaCategory> metacategories = new List<CardMetaCategory>()
            {
                CardMetaCategory.Rare,
            };
            List<Ability> basesigils = new List<Ability>()
            {
                GrudgeBearer.ability,
                Avenging.ability,
            };
            List<SpecialTriggeredAbility> specsigil = null;
            List<Tribe> tribes = new List<Tribe>()
            {
                Tribe.Reptile,
                Tribe.Bird,
            };
            List<Trait> traits = null;
            string evoname = null;
            // This string is the "Sauria" prefix joined to the id "Micro2", which is given to the
            // second variant below.
            string regionspecific = "Sauria_Micro2";
            string animsource = null;
            List<CardAppearanceBehaviour.Appearance> decorations = new List<CardAppearanceBehaviour.Appearance>()
            {
                CardAppearanceBehaviour.Appearance.RareCardBackground,
            };
            SimpleCard(value, displayname, attack, health, metacategories, description, bloodcost, bonecost, dancost, basesigils, portrait, emission, pixelref, decorations, tribes, traits, evoname, regionspecific, dewscope, oldborder, animsource, specsigil);

            // These are reset before the variants, so neither later card has a metacategory or
            // this follow-on name.
            metacategories = null;
            regionspecific = null;

            string value2 = "Micro2";
            portrait = SauriaCardsMain.Tools.LoadTexture("Sauria_Micro2.png");
            emission = SauriaCardsMain.Tools.LoadTexture("Sauria_Micro2_emission.png");
            basesigils = new List<Ability>()
            {
                GreaterGrudgeBearer.ability,
                Avenging.ability,
            };
            // Health is the only stat that changes, so the card goes from 1/1 to 1/4 for Micro2
            // and Micro3.
            health = 4;
            // A new list is created rather than appended to, so the list handed to the first call
            // keeps its single entry.
            decorations = new List<CardAppearanceBehaviour.Appearance>()
            {
                CardAppearanceBehaviour.Appearance.RareCardBackground,
                PurpleEmApp.Purple,
            };
            specsigil = new List<SpecialTriggeredAbility>()
            {
                Micro.ability,
            };
            SimpleCard(value2, displayname, attack, health, metacategories, description, bloodcost, bonecost, dancost, basesigils, portrait, emission, pixelref, decorations, tribes, traits, evoname, regionspecific, dewscope, oldborder, animsource, specsigil);

            // Micro3 keeps Micro2's portrait, sigils and decorations. The basesigils and
            // decorations list objects are the same instances already passed to the Micro2 call.
            string value3 = "Micro3";
            emission = SauriaCardsMain.Tools.LoadTexture("Sauria_Micro3_emission.png");
            specsigil = new List<SpecialTriggeredAbility>()
            {
                Micro.ability,
                GrudgePowered.ability,
            };
            // This is the only call in these files with a 23rd argument. It passes GrudgePowered's
            // special stat icon alongside GrudgePowered in this card's special list.
            SimpleCard(value3, displayname, attack, health, metacategories, description, bloodcost, bonecost, dancost, basesigils, portrait, emission, pixelref, decorations, tribes, traits, evoname, regionspecific, dewscope, oldborder, animsource, specsigil, GrudgePowered.specialStatIcon);
        }
    }
}
