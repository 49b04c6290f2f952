/*
 * Defines the "Anomalo" card (1 power, 2 health, 5 bones) in the aquatic tribe from the
 * BundleOfTotems plugin. It is registered in one SimpleCard call, and the CardInfo is not kept.
 */
using UnityEngine;
using InscryptionAPI.Card;
using SauriaSigils;
using DiskCardGame;
using NevernamedsSigils;
using BundleOfTotems;
using SauriaCardsMain;
using System.Collections.Generic;
namespace SauriaCards
{
    internal static class Anomalocaris
    {
        public static void Init()
        {
            string name = "Anomalo";
            string name2 = "Anomalocaris";
            string description = null;
            int attack = 1;
            int health = 2;
            string path = "The ancient Anomalocaris, one of the first apex predators to live in this world. It does its best against modern beasts.";
            int bloodcost = 0;
            int bonescommoncost = 5;
            int bonesgoldcost = 0;
            int energycost = 1;
            Texture2D tex = Tools.LoadTexture("Sauria_Anomalo.png");
            Texture2D emission = Tools.LoadTexture("Sauria_Anomalo_emission.png");
            Texture2D texture = Tools.LoadTexture("Sauria_AnomaloP.png");
            SpecialStatIcon spi = SpecialStatIcon.None;
            List<CardMetaCategory> meta = new List<CardMetaCategory>
            {
                CardMetaCategory.ChoiceNode,
                CardMetaCategory.TraderOffer
            };
            // Submerge is a base-game ability, while Phantasmic is read from a static field. Only
            // Phantasmic depends on being registered before Init runs.
            List<Ability> list = new List<Ability>
            {
                Phantasmic.ability,
                Ability.Submerge
            };
            List<SpecialTriggeredAbility> specialAbilities = null;
            // This tribe is a static value read from the BundleOfTotems plugin when Init runs, so
            // that plugin's tribe must exist first. The card carries no reptile tribe.
            List<Tribe> tribes = new List<Tribe>
            {
                BundleOfTotems.Plugin.AquaticTribe
            };
            List<Trait> traits = null;
            string evolveName = null;
            string animatedPortrait = null;
            string flipPortrait = null;
            List<CardAppearanceBehaviour.Appearance>  appear = null;
            SigilSetupUtility.SimpleCard(name, name2, attack, health, meta, path, bloodcost, bonescommoncost, bonesgoldcost, list, tex, emission, texture, appear, tribes, traits, evolveName, animatedPortrait, description, energycost, flipPortrait, specialAbilities, spi);
        }
    }
}
