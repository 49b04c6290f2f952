/*
 * Defines the Goj2 card, the middle step between Goj and Goj3, with one SimpleCard call. It lists
 * no meta categories. The Goj card names it as its evolution, and it names Sauria_Goj3 in turn.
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
    static class Godzillasaurus
    {
        public static void Init()
        {
            string name = "Goj2";
            string displayedname = "Godzillasaurus";
            string defaultEvolutionName = null;
            int attack = 2;
            int health = 7;
            string description = "Once a relatively peaceful beast, Godzillasaurus would go down in history as the King of the Monsters.";
            int bloodCost = 3;
            int bonesCost = 0;
            int energyCost = 0;
            // evolveTurns 3, the highest in this group. Goj passes 2 and most other cards pass 1.
            int evolveTurns = 3;
            Texture2D texture = SauriaCardsMain.Tools.LoadTexture("Sauria_Goj2.png");
            Texture2D emTex = SauriaCardsMain.Tools.LoadTexture("Sauria_Goj2_emission.png");
            Texture2D portrait = SauriaCardsMain.Tools.LoadTexture("Sauria_Goj2P.png");
            List<CardMetaCategory> metaCategories = null;
            // Pairs the built-in DoubleStrike with void_Vicious from AllTheSigils.
            List<Ability> abilities = new List<Ability>() { Ability.DoubleStrike, AllTheSigils.void_Vicious.ability };
            List<SpecialTriggeredAbility> specialAbilities = null;
            List<Tribe> tribes = new List<Tribe>() { Tribe.Reptile };
            List<Trait> traits = null;
            string tailName = null;
            // Points to the Goj3 name used in Godzilla, with the Sauria_ prefix.
            string evolveName = "Sauria_Goj3";
            string iceCubeName = null;

            // GoldEmission marks it as part of SauriaRareCards, although it lists no meta
            // category.
            List<CardAppearanceBehaviour.Appearance> appearances = new List<CardAppearanceBehaviour.Appearance>() { CardAppearanceBehaviour.Appearance.GoldEmission};

            SauriaSigils.SigilSetupUtility.SimpleCard(name, displayedname, attack, health, metaCategories, description, bloodCost, bonesCost, energyCost, abilities, texture, emTex, portrait, appearances, tribes, traits, tailName, evolveName, defaultEvolutionName, evolveTurns, iceCubeName, specialAbilities, SpecialStatIcon.None);
        }
    }
}
