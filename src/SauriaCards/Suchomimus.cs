/*
 * Builds and registers Suchomimus, a 2/4 costing seven bones whose sigils include MarineShuffle
 * from SauriaCardsSpec; the card is prepared by SimpleCardPrep, tagged for the theropod pool and
 * passed to ACard.
 */
using System.Collections.Generic;
using DiskCardGame;
using InscryptionAPI.Card;
using SauriaCardsMain;
using SauriaCardsSpec;
using SauriaSigils;
using UnityEngine;

namespace SauriaCards
{
    internal static class Suchomimus
    {
        public static void Init()
        {
            //Meta
            string saurialanguage = "Sucho";
            string englishname = "Suchomimus";
            string pixelpath = null;
            int attack = 2;
            int health = 4;
            string description = "Suchomimus, a beats with a narrow snout that primarily hunts fish. It is no stranger to hunting prey on land, however.";
            int bloodcost = 0;
            int bonecost = 7;
            int energycost = 0;
            int evolveTurns = 1;
            Texture2D portrait = Tools.LoadTexture("Sauria_Sucho.png");
            Texture2D emission = Tools.LoadTexture("Sauria_Sucho_emission.png");
            Texture2D pixelPortrait = Tools.LoadTexture("Sauria_SuchoP.png");
            List<CardMetaCategory> Categories = new List<CardMetaCategory> { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };

            // MarineShuffle appears twice here, followed by Diver; MarineShuffle itself is
            // registered with stackable set to false.
            List<Ability> Abilities = new List<Ability>()
            {
                MarineShuffle.ability,
                MarineShuffle.ability,
                NevernamedsSigils.Diver.ability
            };


            // Reptile is its only tribe.
            List<Tribe> Tribes = new List<Tribe> { Tribe.Reptile };


            // No SauriaFisherOverride is set in this method, so MarineShuffle's CardToDraw falls
            // back to Sauria_Ceratodus for this card; the Sauria_TheropodPool tag matches
            // Othnielia's.
            CardInfo suchomimus = CardExtensions.SetExtendedProperty(SigilSetupUtility.SimpleCardPrep(saurialanguage, englishname, attack, health, Categories, description, bloodcost, bonecost, energycost, Abilities, portrait, emission, pixelPortrait, tribes: Tribes, abCost: evolveTurns),
                "Sauria_TheropodPool", "true");

            SigilSetupUtility.ACard(suchomimus);
        }
    }
}
