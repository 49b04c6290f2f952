/*
 * Registers Zhenyuanopterus, a 1/1 reptile paid for with three bones and no blood, carrying
 * Wingrider and Flying. It is prepared with SimpleCardPrep, tagged with "Sauria_Ptero", and then
 * handed to SigilSetupUtility.ACard.
 */
using System.Collections.Generic;
using UnityEngine;
using DiskCardGame;
using InscryptionAPI.Card;
using BepInEx;
using HarmonyLib;
using SauriaCardsMain;
using SauriaSigils;
using NevernamedsSigils;
using AllTheSigils;

namespace SauriaCards
{
    internal static class Zhenyuanopterus
    {
        public static void Init()
        {
            string name = "Zhen";
            string displayname = "Zhenyuanopterus";
            string defaultEvolutionName = null;
            int attack = 1;
            int health = 1;
            string description = "Zhenyuanopterus, a flying pest with a mouth full of needle-like teeth. It accompanies larger beasts into battle.";
            // bloodCost, bonesCost and energyCost are separate positional ints, so a wrong order
            // still compiles. Keep their order matching SimpleCardPrep.
            int bloodCost = 0;
            // With bloodCost 0 and bonesCost 3 the cost is bones only, unlike Utahraptor, which
            // charges blood as well as bones.
            int bonesCost = 3;
            int energyCost = 0;
            int evolveTurns = 1;
            Texture2D mainImage = SauriaCardsMain.Tools.LoadTexture("Sauria_Zhen.png");
            Texture2D emission = SauriaCardsMain.Tools.LoadTexture("Sauria_Zhen_emission.png");
            Texture2D pixel = SauriaCardsMain.Tools.LoadTexture("Sauria_ZhenP.png");
            var metaCategories = new List<CardMetaCategory> { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };
            // Wingrider from NevernamedsSigils comes first, then the base-game Flying. Both go in
            // as ordinary sigils, and no special triggered ability is set.
            var sigils = new List<Ability> {NevernamedsSigils.Wingrider.ability, Ability.Flying};
            List<SpecialTriggeredAbility> specialAbilities = null;
            var tribes = new List<Tribe> {Tribe.Reptile};
            List<Trait> traits = null;
            string tailName = null;
            string evolveName = null;
            string iceCubeName = null;
            List<CardAppearanceBehaviour.Appearance> appearances = null;
            // Unlike the raptor cards, this one carries Sauria_Ptero rather than
            // Sauria_TheropodPool. The chained call returns the card, so it can be stored.
            var card = SigilSetupUtility.SimpleCardPrep(name, displayname, attack, health, metaCategories, description, bloodCost, bonesCost, energyCost, sigils, mainImage, emission, pixel, appearances, tribes, traits, tailName, evolveName, defaultEvolutionName, evolveTurns, iceCubeName, specialAbilities).SetExtendedProperty("Sauria_Ptero", "true");
            // ACard registers the card only after the Ptero flag is set.
            SigilSetupUtility.ACard(card);
        }
    }
}
