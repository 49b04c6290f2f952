/*
 * Builds the rare Pyroraptor card. Locals hold its numbers, textures, the Rare category, two
 * sigils, two special abilities, a gold emission appearance and two tribes, and one positional
 * call to SigilSetupUtility.SimpleCard takes them all. Unlike Philosoraptor, it neither sets one
 * per deck nor calls CardManager.Add itself.
 */
using DiskCardGame;
using NevernamedsSigils;
using SauriaCardsMain;
using SauriaCardsSpec;
using SauriaSigils;
using System.Collections.Generic;
using UnityEngine;

namespace SauriaRareCards
{
    static class Pyroraptor
    {
        public static void Init()
        {
            string cardName = "Pyro";
            string cardNameComplete = "Pyroraptor";
            string Excl = null;
            int cardAtk = 1;
            int cardCost = 2;
            string cardDesc = "Like a bird of legend, Pyroraptor rose from the ashes to greet the world. Perhaps it could use a bit more fire?";
            int cardHP = 1;
            int cardBlood = 0;
            int cardBone = 0;
            int cardDeath = 1;
            Texture2D tex = Tools.LoadTexture("Sauria_Pyro.png");
            Texture2D GBCtex = Tools.LoadTexture("Sauria_Pyro_emission.png");
            Texture2D pixelTex = Tools.LoadTexture("Sauria_PyroP.png");
            List<CardMetaCategory> meta = new List<CardMetaCategory>()
            { CardMetaCategory.Rare
            };
            List<Ability> abis = new List<Ability>()
            {
                FireResistant.ability,
                Ignition.ability
            };
            // Raptor.ability and Pyro.ability go in the final argument slot, separate from abis.
            // Both are static fields read when Init runs.
            List<SpecialTriggeredAbility> spAbis = new List<SpecialTriggeredAbility>()
            {
                Raptor.ability,
                Pyro.ability
            };
            // GoldEmission fills the appearance slot right after pixelTex, which the common cards
            // leave null. CardMetaCategory.Rare replaces their ChoiceNode and TraderOffer pair.
            List<CardAppearanceBehaviour.Appearance> apps = new List<CardAppearanceBehaviour.Appearance>()
            {
                CardAppearanceBehaviour.Appearance.GoldEmission
            };
            List<Tribe> tribes = new List<Tribe>()
            {
                Tribe.Reptile,
                Tribe.Bird
            };
            SigilSetupUtility.SimpleCard(cardName, cardNameComplete, cardAtk, cardCost, meta, cardDesc, cardHP, cardBlood, cardBone, abis, tex, GBCtex, pixelTex, apps, tribes, null, null, null, Excl, cardDeath, null, spAbis);
        }
    }
}
