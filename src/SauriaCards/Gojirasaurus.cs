/*
 * Defines the Goj card, the first step of a chain that continues in SauriaRareCards. Goj evolves
 * into Sauria_Goj2, which evolves into Sauria_Goj3. The card is built by SimpleCardPrep, tagged
 * for the theropod pool and limited to one copy per deck. It is then passed to ACard.
 */
using System.Collections.Generic;
using InscryptionAPI.Guid;
using DiskCardGame;
using InscryptionAPI.Card;
using InscryptionAPI.Dialogue;
using Pixelplacement;
using UnityEngine;

namespace SauriaCards
{
    static class Gojirasaurus
    {
        public static void Init()
        {
            string name = "Goj";
            string displayedname = "Gojirasaurus";
            string defaultEvolutionName = null;
            int attack = 1;
            int health = 3;
            string description = "Once the biggest predator to roam the land, Gojirasaurus' reign did not last. It's hard to match the titans that followed it.";
            int bloodCost = 1;
            // Costs one blood and two bones together. Every other card in this group pays with
            // only one kind of cost.
            int bonesCost = 2;
            int energyCost = 0;
            // An evolveTurns value of 2, where most cards here pass 1. It reaches SimpleCardPrep
            // alongside evolveName.
            int evolveTurns = 2;
            Texture2D texture = SauriaCardsMain.Tools.LoadTexture("Sauria_Goj.png");
            Texture2D emTex = SauriaCardsMain.Tools.LoadTexture("Sauria_Goj_emission.png");
            Texture2D portrait = SauriaCardsMain.Tools.LoadTexture("Sauria_GojP.png");
            List<CardMetaCategory> metaCategories = new List<CardMetaCategory>() { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };
            List<Ability> abilities = new List<Ability>() { SauriaSigils.Dismember.ability };
            List<SpecialTriggeredAbility> specialAbilities = null;
            List<Tribe> tribes = new List<Tribe>() { Tribe.Reptile };
            List<Trait> traits = null;
            string tailName = null;
            // The name Goj2 that Godzillasaurus passes to SimpleCard, written with the Sauria_
            // prefix that all evolve and transformer names here carry.
            string evolveName = "Sauria_Goj2";
            string iceCubeName = null;

            List<CardAppearanceBehaviour.Appearance> appearances = null;

            CardInfo card = SauriaSigils.SigilSetupUtility.SimpleCardPrep(name, displayedname, attack, health, metaCategories, description, bloodCost, bonesCost, energyCost, abilities, texture, emTex, portrait, appearances, tribes, traits, tailName, evolveName, defaultEvolutionName, evolveTurns, iceCubeName, specialAbilities, SpecialStatIcon.None);
            card.SetExtendedProperty("Sauria_TheropodPool", "true");
            // Both the pool tag and the one-per-deck flag are set on the prepared CardInfo before
            // ACard is called, so ACard receives them already applied.
            card.SetOnePerDeck(true);
            SauriaSigils.SigilSetupUtility.ACard(card);
        }
    }
}
