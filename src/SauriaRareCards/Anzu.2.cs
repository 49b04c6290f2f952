/*
 * Defines the "Anzu" card (1 power, 3 health), a reptile and bird with two sigils from
 * AllTheSigils. It is listed only for GBC card packs, shown with a pixel portrait, and registered
 * through SimpleCard.
 */
using UnityEngine;
using InscryptionAPI.Card;
using SauriaSigils;
using DiskCardGame;
using AllTheSigils;
using SauriaCardsMain;
using System.Collections.Generic;
namespace SauriaRareCards
{
    internal static class Anzu
    {
        public static void Init()
        {
            string name = "Anzu";
            string name2 = "Anzu";
            string description = null;
            int attack = 1;
            int health = 3;
            string path = "Anzu, the vicious beast that brings thunder. Do not invite its wrath upon yourself.";
            // Two costs are set here, 1 blood and 3 bones, plus an energy value of 1 further down.
            // Each one reaches SimpleCard only through its position in the call.
            int bloodcost = 1;
            int bonescommoncost = 3;
            int bonesgoldcost = 0;
            int energycost = 1;
            Texture2D tex = Tools.LoadTexture("Sauria_Anzu.png");
            Texture2D emission = Tools.LoadTexture("Sauria_Anzu_emission.png");
            Texture2D texture = Tools.LoadTexture("Sauria_AnzuP.png");
            SpecialStatIcon spi = SpecialStatIcon.None;
            List<CardMetaCategory> meta = new List<CardMetaCategory>
            {
                CardMetaCategory.GBCPack
            };
            // Both ids are read from the void_ classes when this list is built, so AllTheSigils
            // must have registered them before Init runs.
            List<Ability> list = new List<Ability>
            {
                void_Zapper.ability,
                void_Electric.ability
            };
            List<SpecialTriggeredAbility> specialAbilities = null;
            List<Tribe> tribes = new List<Tribe>
            {
                Tribe.Reptile,
                Tribe.Bird
            };
            List<Trait> traits = null;
            string evolveName = null;
            string animatedPortrait = null;
            string flipPortrait = null;
            // PixelPortrait is the only appearance set. The cards in SauriaCards pass null here
            // instead.
            List<CardAppearanceBehaviour.Appearance> appear = new List<CardAppearanceBehaviour.Appearance> {
                CardAppearanceBehaviour.Appearance.PixelPortrait
            };
            SigilSetupUtility.SimpleCard(name, name2, attack, health, meta, path, bloodcost, bonescommoncost, bonesgoldcost, list, tex, emission, texture, appear, tribes, traits, evolveName, animatedPortrait, description, energycost, flipPortrait, specialAbilities, spi);
        }
    }
}
