/*
 * Builds and registers the Othnielia card: its stats, costs, textures, categories, sigils and
 * tribes are gathered into locals, passed to SigilSetupUtility.SimpleCardPrep, tagged with
 * extended properties, then handed to SigilSetupUtility.ACard.
 */
using System.Collections.Generic;
using DiskCardGame;
using InscryptionAPI.Card;
using SauriaSigils;
using UnityEngine;

namespace SauriaCards
{
    internal static class Othnielia
    {
        public static void Init()
        {
            //Meta
            string saurialanguage = "Othni";
            string englishname = "Othnielia";
            string pixelpath = null;
            int attack = 0;
            int health = 1;
            string description = "Othnielia, hardly more than a snack for more ferocious beasts.";
            int bloodcost = 0;
            int bonecost = 3;
            int energycost = 0;
            int evolveTurns = 1;
            Texture2D portrait = SauriaCardsMain.Tools.LoadTexture("Sauria_Othni.png");
            Texture2D emission = SauriaCardsMain.Tools.LoadTexture("Sauria_Othni_emission.png");
            Texture2D pixelPortrait = SauriaCardsMain.Tools.LoadTexture("Sauria_OthniP.png");
            // Offered at choice nodes and as a trader offer.
            List<CardMetaCategory> Categories = new List<CardMetaCategory> { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };

            List<Ability> Abilities = new List<Ability>()
            {
                NevernamedsSigils.Disembowel.ability,
                NevernamedsSigils.Crunchy.ability,
            };


            // Belongs to both the Reptile and Bird tribes.
            List<Tribe> Tribes = new List<Tribe> { Tribe.Reptile, Tribe.Bird };


            // SetExtendedProperty returns the CardInfo it was given, so the result of
            // SimpleCardPrep can be tagged with Sauria_TheropodPool and kept in one expression;
            // evolveTurns is passed as the abCost argument.
            CardInfo othnielia = CardExtensions.SetExtendedProperty(SigilSetupUtility.SimpleCardPrep(saurialanguage, englishname, attack, health, Categories, description, bloodcost, bonecost, energycost, Abilities, portrait, emission, pixelPortrait, tribes: Tribes, abCost: evolveTurns),
                "Sauria_TheropodPool", "true");

            // All three gut override keys name Sauria_Meat, and they are set before ACard so the
            // card carries them when it is passed on.
            CardExtensions.SetExtendedProperty(othnielia, "DisembowelGutOverride", "Sauria_Meat");
            CardExtensions.SetExtendedProperty(othnielia, "ExplodingCorpseGutOverride", "Sauria_Meat");
            CardExtensions.SetExtendedProperty(othnielia, "GutSpewerGutOverride", "Sauria_Meat");
            SigilSetupUtility.ACard(othnielia);
        }
    }
}
