/*
 * Defines Camarasaurus, a three-blood 2/7 card. When Init runs, each property set in a local is
 * passed by position to SigilSetupUtility.SimpleCard. It keeps no state and, like the
 * Brachiosaurus cards, gets SauriaCardsSpec.Sauropod as a special ability next to its sigils.
 */
using DiskCardGame;
using InscryptionAPI.Card;
using SauriaSigils;
using System.Collections.Generic;
using UnityEngine;

namespace SauriaCards
{
    internal static class Camarasaurus
    {
        public static void Init()
        {
            string name = "Cama";
            string title = "Camarasaurus";
            string defaultEvolutionName = null;
            int attack = 2;
            int health = 7;
            string description = "The ginormous Camarasaurus. Its great size allows it to fling beasts across the battlefield.";
            int bloodCost = 3;
            int bonesCost = 0;
            int energyCost = 0;
            // This is 1 even though the card has no evolve sigil and no evolve string; the value
            // is still a required positional argument.
            int evolveTurns = 1;
            Texture2D textureIdle = SauriaCardsMain.Tools.LoadTexture("Sauria_Cama.png");
            Texture2D textureEmission = SauriaCardsMain.Tools.LoadTexture("Sauria_Cama_emission.png");
            Texture2D texturePixel = SauriaCardsMain.Tools.LoadTexture("Sauria_CamaP.png");
            List<CardMetaCategory> metaCategories = new List<CardMetaCategory> { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };
            // GreaterCatapult is written without a namespace, so it resolves through this file's
            // namespace or usings. PeerPressure is qualified with NevernamedsSigils, and Submerge
            // comes from the base game.
            List<Ability> abilities = new List<Ability> { GreaterCatapult.ability, NevernamedsSigils.PeerPressure.ability, Ability.Submerge };
            List<SpecialTriggeredAbility> specialAbilities = new List<SpecialTriggeredAbility> { SauriaCardsSpec.Sauropod.ability };
            List<Tribe> tribe = new List<Tribe>() { Tribe.Reptile };
            List<Trait> traits = null;
            string tailName = null;
            string evolveParams = null;
            string iceCubeName = null;
            List<CardAppearanceBehaviour.Appearance> appearanceBehaviour = null;

            SigilSetupUtility.SimpleCard(name, title, attack, health, metaCategories, description, bloodCost, bonesCost, energyCost,
                abilities, textureIdle, textureEmission, texturePixel, appearanceBehaviour,
                tribe, traits, tailName, evolveParams, defaultEvolutionName, evolveTurns, iceCubeName,
                specialAbilities, SpecialStatIcon.None);
        }
    }
}
