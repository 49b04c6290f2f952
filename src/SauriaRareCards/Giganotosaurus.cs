/*
 * Defines the rare Giga card with one SimpleCard call. Unlike the common cards, it lists only the
 * GBCPack meta category and adds GoldEmission as an appearance. It also attaches the Giga special
 * triggered ability from SauriaCardsSpec next to its two sigils.
 */
using System.Collections.Generic;
using InscryptionAPI.Card;
using InscryptionAPI.Guid;
using DiskCardGame;
using InscryptionAPI.Dialogue;
using Pixelplacement;
using UnityEngine;

namespace SauriaRareCards
{
    /// <summary>
    /// Handles everything for the Giganotosaurus card.
    /// </summary>
    static class Giganotosaurus
    {
        /// <summary>
        /// Initializes and adds the card.
        /// </summary>
        public static void Init()
        {
            string name = "Giga";
            string displayedname = "Giganotosaurus";
            string defaultEvolutionName = null;
            int attack = 3;
            int health = 5;
            string description = "The horrifying Giganotosaurus. Though it normally hunts alone, big enough prey may attract more of its kind.";
            int bloodCost = 3;
            int bonesCost = 0;
            int energyCost = 0;
            int evolveTurns = 1;
            Texture2D texture = SauriaCardsMain.Tools.LoadTexture("Sauria_Giga.png");
            Texture2D emTex = SauriaCardsMain.Tools.LoadTexture("Sauria_Giga_emission.png");
            Texture2D portrait = SauriaCardsMain.Tools.LoadTexture("Sauria_GigaP.png");
            // GBCPack only, in place of the ChoiceNode and TraderOffer pair used by the cards in
            // SauriaCards.
            List<CardMetaCategory> metaCategories = new List<CardMetaCategory>() { CardMetaCategory.GBCPack };
            // Wounding from SauriaSigils and TrophyHunter from NevernamedsSigils, both fully
            // qualified since neither namespace is imported here.
            List<Ability> abilities = new List<Ability>() { SauriaSigils.Wounding.ability, NevernamedsSigils.TrophyHunter.ability };
            // Giga.ability is read when this list is built, so whatever assigns it must run before
            // this Init.
            List<SpecialTriggeredAbility> specialAbilities = new List<SpecialTriggeredAbility>() { SauriaCardsSpec.Giga.ability };
            List<Tribe> tribes = new List<Tribe>() { Tribe.Reptile };
            List<Trait> traits = null;
            string tailName = null;
            string evolveName = null;
            string iceCubeName = null;

            // GoldEmission is the one appearance shared by every card in SauriaRareCards.
            List<CardAppearanceBehaviour.Appearance> appearances = new List<CardAppearanceBehaviour.Appearance>()
            { CardAppearanceBehaviour.Appearance.GoldEmission};

            // No extended property follows, so the card is not placed in any pool through a tag.
            SauriaSigils.SigilSetupUtility.SimpleCard(name, displayedname, attack, health, metaCategories, description, bloodCost, bonesCost, energyCost, abilities, texture, emTex, portrait, appearances, tribes, traits, tailName, evolveName, defaultEvolutionName, evolveTurns, iceCubeName, specialAbilities, SpecialStatIcon.None);
        }
    }
}
