/*
 * Defines the "Noa" reptile card (2 power, 3 health, 2 blood) with the base-game GuardDog sigil
 * and the Noa special triggered ability, restricted to GBC packs. It is registered under "Sauria"
 * as limited to one copy per deck. SimpleCardPrep builds the CardInfo, then SetOnePerDeck marks
 * it, then CardManager.Add registers it.
 */
using UnityEngine;
using InscryptionAPI.Card;
using SauriaSigils;
using DiskCardGame;
using SauriaCardsSpec;
using SauriaCardsMain;
using System.Collections.Generic;
namespace SauriaRareCards
{
    internal static class Noasaurus
    {
        public static void Init()
        {
            string name = "Noa";
            string name2 = "Noasaurus";
            string description = null;
            int attack = 2;
            int health = 3;
            string path = "Valley of the Dinosaurs is in danger... Alas, few heed its words.";
            int bloodcost = 2;
            int bonescommoncost = 0;
            int bonesgoldcost = 0;
            int energycost = 1;
            Texture2D tex = Tools.LoadTexture("Sauria_Noa.png");
            Texture2D emission = Tools.LoadTexture("Sauria_Noa_emission.png");
            Texture2D texture = Tools.LoadTexture("Sauria_NoaP.png");
            SpecialStatIcon spi = SpecialStatIcon.None;
            List<CardMetaCategory> meta = new List<CardMetaCategory>
            {
                CardMetaCategory.GBCPack
            };
            List<Ability> list = new List<Ability>
            {
                Ability.GuardDog
            };
            // Noa.ability is read from the SauriaCardsSpec namespace when this list is built, so
            // that special ability must be registered before Init runs.
            List<SpecialTriggeredAbility> specialAbilities = new List<SpecialTriggeredAbility>
            {
                Noa.ability
            };
            List<Tribe> tribes = new List<Tribe>
            {
                Tribe.Reptile
            };
            List<Trait> traits = null;
            string evolveName = null;
            string animatedPortrait = null;
            string flipPortrait = null;
            List<CardAppearanceBehaviour.Appearance> appear = new List<CardAppearanceBehaviour.Appearance> {
                CardAppearanceBehaviour.Appearance.PixelPortrait
            };
            // SetOnePerDeck returns the CardInfo, so the one-per-deck flag is already applied when
            // info is stored and added below.
            CardInfo info = SigilSetupUtility.SimpleCardPrep(name, name2, attack, health, meta, path, bloodcost, bonescommoncost, bonesgoldcost, list, tex, emission, texture, appear, tribes, traits, evolveName, animatedPortrait, description, energycost, flipPortrait, specialAbilities,spi).SetOnePerDeck(true);
            CardManager.Add("Sauria", info);
        }
    }
}
