/*
 * Builds the Ceratosaurus card with SigilSetupUtility.SimpleCardPrep, which returns a CardInfo.
 * The card is then tagged for the theropod pool and registered under the "Sauria" prefix with
 * CardManager.Add, in that order.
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
    internal static class Ceratosaurus
    {
        public static void Init()
        {
            string id = "Cera";
            string name = "Ceratosaurus";
            string DLCRequirement = null; //Leave as null to have no DLCRequirement

            int attack = 2;
            int health = 2;
            List<CardMetaCategory> metaCategories = new List<CardMetaCategory> { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };
            string desc = "Though often overshadowed by its bigger competitors, Ceratosaurus is a formidable threat in its own right.";
            int cost = 2;
            int bloodcost = 0;
            int bonecost = 0;
            int energycost = 1;

            Texture2D tex = SauriaCardsMain.Tools.LoadTexture("Sauria_Cera.png");
            Texture2D emissiveTex = SauriaCardsMain.Tools.LoadTexture("Sauria_Cera_emission.png");
            Texture2D tex_pixel = SauriaCardsMain.Tools.LoadTexture("Sauria_CeraP.png");
            // Wounding and Pursuer both come from static ability fields of sigil classes.
            List<Ability> Abilities = new List<Ability>() { Wounding.ability, Pursuer.ability };
            List<SpecialTriggeredAbility> SpecialAbilities = null;

            List<Tribe> tribes = new List<Tribe>() { Tribe.Reptile };
            List<Trait> specialTraits = null;

            string AltPortrait = null;
            string AltPixelPortrait = null;
            string evoName = null;
            List<CardAppearanceBehaviour.Appearance> SpecialAppear = null;


            // The costs are passed as cost, bloodcost, bonecost, so the cost of 2 fills the first
            // position.
            CardInfo card = SigilSetupUtility.SimpleCardPrep(id, name, attack, health, metaCategories, desc, cost, bloodcost, bonecost, Abilities, tex, emissiveTex, tex_pixel, SpecialAppear, tribes, specialTraits, AltPortrait, AltPixelPortrait, DLCRequirement, energycost, evoName, SpecialAbilities);
            // Uses the same theropod pool key as Carnotaurus, Coelophysis and Compsognathus.
            card.SetExtendedProperty("Sauria_TheropodPool", "true");
            // Registration comes last, so the pool tag is already on the card when it is added.
            CardManager.Add("Sauria", card);
        }
    }
}
