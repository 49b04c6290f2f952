/*
 * Builds the Carnotaurus card with SigilSetupUtility.SimpleCardPrep, which returns a CardInfo
 * instead of finishing the job itself. The code then tags that CardInfo with an extended property
 * and registers it last through CardManager.Add under the "Sauria" prefix.
 */
using BepInEx.Bootstrap;
using DiskCardGame;
using InscryptionAPI.Card;
using NevernamedsSigils;
using SauriaCards;
using SauriaSigils;
using System.Collections.Generic;
using UnityEngine;

namespace SauriaCards
{
    internal static class Carnotaurus
    {
        public static void Init()
        {
            string id = "Carno";
            string name = "Carnotaurus";
            string DLCRequirement = null; //Leave as null to have no DLCRequirement

            int attack = 2;
            int health = 2;
            List<CardMetaCategory> metaCategories = new List<CardMetaCategory> { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };
            string desc = "Though not as swift as commonly believed, this beast can hardly be stopped once it gains momentum.";
            int cost = 0;
            int bloodcost = 0;
            int bonecost = 6;
            int energycost = 1;

            Texture2D tex = SauriaCardsMain.Tools.LoadTexture("Sauria_Carno.png");
            Texture2D emissiveTex = SauriaCardsMain.Tools.LoadTexture("Sauria_Carno_emission.png");
            Texture2D tex_pixel = SauriaCardsMain.Tools.LoadTexture("Sauria_CarnoP.png");
            // Both sigils come from static ability fields of sigil classes, and no special
            // triggered ability is given.
            List<Ability> Abilities = new List<Ability>() { Bonelust.ability, Trampler.ability };
            List<SpecialTriggeredAbility> SpecialAbilities = null;

            List<Tribe> tribes = new List<Tribe>() { Tribe.Reptile };
            List<Trait> specialTraits = null;

            string AltPortrait = null;
            string AltPixelPortrait = null;
            string evoName = null;
            List<CardAppearanceBehaviour.Appearance> SpecialAppear = null;


            // The cost values are passed in the order bloodcost, bonecost, cost, so the bone cost
            // of 6 fills the second of the three cost positions.
            CardInfo card = SigilSetupUtility.SimpleCardPrep(id, name, attack, health, metaCategories, desc, bloodcost, bonecost, cost, Abilities, tex, emissiveTex, tex_pixel, SpecialAppear, tribes, specialTraits, AltPortrait, AltPixelPortrait, DLCRequirement, energycost, evoName, SpecialAbilities);
            // Stores the string "true" under the theropod pool key. Ceratosaurus, Coelophysis and
            // Compsognathus set the same key, so a lookup on it finds all four cards.
            card.SetExtendedProperty("Sauria_TheropodPool", "true");
            // Registration comes after the tag, so the card is added with the pool property
            // already on it.
            CardManager.Add("Sauria", card);
        }
    }
}
