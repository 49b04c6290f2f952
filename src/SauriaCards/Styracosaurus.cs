/*
 * Builds and registers the Styracosaurus card, a 1/4 costing two blood with the Cruelty and
 * GrievousDisplay sigils, through SigilSetupUtility.SimpleCardPrep and ACard.
 */
using System.Collections.Generic;
using DiskCardGame;
using InscryptionAPI.Card;
using SauriaCardsMain;
using SauriaSigils;
using UnityEngine;

namespace SauriaCards
{
    internal static class Styracosaurus
    {
        public static void Init()
        {
            //Meta
            string saurialanguage = "Styra";
            string englishname = "Styracosaurus";
            string pixelpath = null;
            int attack = 1;
            int health = 4;
            string description = "The tenacious Styracosaurus. It's not content with simply fending off its attackers.";
            int bloodcost = 2;
            int bonecost = 0;
            int energycost = 0;
            int evolveTurns = 1;
            Texture2D portrait = Tools.LoadTexture("Sauria_Styra.png");
            Texture2D emission = Tools.LoadTexture("Sauria_Styra_emission.png");
            Texture2D pixelPortrait = Tools.LoadTexture("Sauria_StyraP.png");
            // Appears at choice nodes and in trader offers.
            List<CardMetaCategory> Categories = new List<CardMetaCategory> { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };

            List<Ability> Abilities = new List<Ability>()
            {
                Cruelty.ability,
                GrievousDisplay.ability,
            };


            // Reptile is its only tribe.
            List<Tribe> Tribes = new List<Tribe> { Tribe.Reptile };


            // SetExtendedProperty hands back the card it tags, so the result can be stored
            // directly; this card is tagged Sauria_CeratopsPool, a different pool key from the
            // Sauria_TheropodPool used by Othnielia and Suchomimus.
            CardInfo styracosaurus = CardExtensions.SetExtendedProperty(SigilSetupUtility.SimpleCardPrep(saurialanguage, englishname, attack, health, Categories, description, bloodcost, bonecost, energycost, Abilities, portrait, emission, pixelPortrait, tribes: Tribes, abCost: evolveTurns),
                "Sauria_CeratopsPool", "true");

            // Registration comes last, after the pool tag is in place.
            SigilSetupUtility.ACard(styracosaurus);
        }
    }
}
