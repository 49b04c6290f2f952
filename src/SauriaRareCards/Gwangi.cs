/*
 * Defines the rare Gwangi card in one SimpleCard call. It lists the GBCPack meta category, adds
 * the GoldEmission appearance and carries two sigils from different mods. It has no special
 * ability, extended property or evolution.
 */
using System.Collections.Generic;
using InscryptionAPI.Guid;
using DiskCardGame;
using InscryptionAPI.Card;
using InscryptionAPI.Dialogue;
using Pixelplacement;
using UnityEngine;

namespace SauriaRareCards
{
    static class Gwangi
    {
        public static void Init()
        {
            string name = "Gwangi";
            string displayedname = "Gwangi";
            string defaultEvolutionName = null;
            // 2 attack and 3 health for a blood cost of 2, the same numbers Homotherium uses.
            int attack = 2;
            int health = 3;
            string description = "The voracious Gwangi, a relic of the past. Do not attribute malice to this poor creature, it merely wishes to live.";
            int bloodCost = 2;
            int bonesCost = 0;
            int energyCost = 0;
            int evolveTurns = 1;
            Texture2D texture = SauriaCardsMain.Tools.LoadTexture("Sauria_Gwangi.png");
            Texture2D emTex = SauriaCardsMain.Tools.LoadTexture("Sauria_Gwangi_emission.png");
            Texture2D portrait = SauriaCardsMain.Tools.LoadTexture("Sauria_GwangiP.png");
            // GBCPack only, as with the other pack cards in SauriaRareCards.
            List<CardMetaCategory> metaCategories = new List<CardMetaCategory>() { CardMetaCategory.GBCPack };
            // Persistent from SauriaSigils and Vampiric from NevernamedsSigils. Both static fields
            // must be set before this Init runs.
            List<Ability> abilities = new List<Ability>() { SauriaSigils.Persistent.ability, NevernamedsSigils.Vampiric.ability };
            List<SpecialTriggeredAbility> specialAbilities = null;
            List<Tribe> tribes = new List<Tribe>() { Tribe.Reptile };
            List<Trait> traits = null;
            string tailName = null;
            string evolveName = null;
            string iceCubeName = null;

            // A single GoldEmission appearance.
            List<CardAppearanceBehaviour.Appearance> appearances = new List<CardAppearanceBehaviour.Appearance>()
            { CardAppearanceBehaviour.Appearance.GoldEmission};

            // The result is not used, so nothing is attached after the card is built.
            SauriaSigils.SigilSetupUtility.SimpleCard(name, displayedname, attack, health, metaCategories, description, bloodCost, bonesCost, energyCost, abilities, texture, emTex, portrait, appearances, tribes, traits, tailName, evolveName, defaultEvolutionName, evolveTurns, iceCubeName, specialAbilities, SpecialStatIcon.None);

        }
    }
}
