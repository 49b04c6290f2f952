/*
 * Builds the Coelophysis card via SigilSetupUtility.SimpleCardPrep and sets three extended
 * properties on the returned CardInfo. One property links its GiftBearerCustom sigil to the
 * theropod pool that this card and other theropods are tagged with. The card is then registered
 * under the "Sauria" prefix.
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
    internal static class Coelophysis
    {
        public static void Init()
        {
            string id = "Coelo";
            string name = "Coelophysis";
            string DLCRequirement = null; //Leave as null to have no DLCRequirement

            int attack = 1;
            int health = 1;
            List<CardMetaCategory> metaCategories = new List<CardMetaCategory> { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };
            string desc = "Coelophysis, one of the first of its kind. Many more terrible beasts have spawned from its lineage.";
            int cost = 1;
            int bloodcost = 0;
            int bonecost = 0;
            int energycost = 1;

            Texture2D tex = SauriaCardsMain.Tools.LoadTexture("Sauria_Coelo.png");
            Texture2D emissiveTex = SauriaCardsMain.Tools.LoadTexture("Sauria_Coelo_emission.png");
            Texture2D tex_pixel = SauriaCardsMain.Tools.LoadTexture("Sauria_CoeloP.png");
            // GiftBearerCustom is the only sigil given.
            List<Ability> Abilities = new List<Ability>() { GiftBearerCustom.ability};
            List<SpecialTriggeredAbility> SpecialAbilities = null;

            List<Tribe> tribes = new List<Tribe>() { Tribe.Reptile };
            List<Trait> specialTraits = null;

            string AltPortrait = null;
            // This is the only card here that passes a non-null alternative pixel portrait name.
            // It is passed as written.
            string AltPixelPortrait = "Sauria_Goj";
            string evoName = null;
            List<CardAppearanceBehaviour.Appearance> SpecialAppear = null;


            CardInfo card = SigilSetupUtility.SimpleCardPrep(id, name, attack, health, metaCategories, desc, cost, bloodcost, bonecost, Abilities, tex, emissiveTex, tex_pixel, SpecialAppear, tribes, specialTraits, AltPortrait, AltPixelPortrait, DLCRequirement, energycost, evoName, SpecialAbilities);
            // Puts this card itself in the theropod pool alongside Carnotaurus, Ceratosaurus and
            // Compsognathus.
            card.SetExtendedProperty("Sauria_TheropodPool", "true");
            // The value is the theropod pool key name, so the gift-bearer setting points at the
            // cards carrying that key, this one included.
            card.SetExtendedProperty("GiftBearerCustomPoolIdentifier", "Sauria_TheropodPool");
            // Among the cards here, only this one sets this flag, and it is stored as bool true
            // instead of the string "true".
            card.SetExtendedProperty("Sauria_CannibalBuff", true);
            // Registration comes after all three properties are set.
            CardManager.Add("Sauria", card);
        }
    }
}
