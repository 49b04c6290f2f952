/*
 * Builds the Thanatosdrakon card with SimpleCardPrep, tags it Sauria_Ptero and registers it under
 * the "Sauria" prefix. It uses the alternative local names such as cardid and evolveturns, but
 * fills the same argument positions as the other files.
 */
using DiskCardGame;
using InscryptionAPI.Card;
using System.Collections.Generic;
using UnityEngine;
using NevernamedsSigils;
using SauriaSigils;
using static SauriaSigils.SigilSetupUtility;
using AllTheSigils;

namespace SauriaRareCards
{
    internal static class Thanatosdrakon
    {
        public static void Init()
        {
            string cardid = "Than";
            string displayname = "Thanatosdrakon";
            string defaultevolutionname = null;
            int attack = 1;
            int health = 4;
            string description = "Thanatosdrakon, a beast that has breached the boundary between life and death... Hm... Perhaps this creature has been blessed by...";
            int bloodcost = 0;
            // Bones are the only cost: 6, with no blood and a zero third cost.
            int bonecost = 6;
            int energycost = 0;
            int evolveturns = 1;
            Texture2D portrait = SauriaCardsMain.Tools.LoadTexture("Sauria_Than.png");
            Texture2D emission = SauriaCardsMain.Tools.LoadTexture("Sauria_Than_emission.png");
            Texture2D pixelref = SauriaCardsMain.Tools.LoadTexture("Sauria_ThanP.png");
            List<CardMetaCategory> metacategories = new List<CardMetaCategory>()
            {
                CardMetaCategory.Rare,
            };
            List<Ability> basesigils = new List<Ability>()
            {
                OtherSide.ability,
                Exhume.ability,
                TrainedFlier.ability,
            };
            List<SpecialTriggeredAbility> specsigil = null;
            List<Tribe> tribes = new List<Tribe>()
            {
                Tribe.Reptile,
                BundleOfTotems.Plugin.UndeadTribe,
            };
            List<Trait> traits = null;
            string tailname = null;
            string evolvename = null;
            string icecubename = null;
            List<CardAppearanceBehaviour.Appearance> decorations = new List<CardAppearanceBehaviour.Appearance>()
            {
                CardAppearanceBehaviour.Appearance.RareCardBackground,
                PurpleEm2App.Purple,
            };
            CardInfo NewCard = SimpleCardPrep(cardid, displayname, attack, health, metacategories, description, bloodcost, bonecost, energycost, basesigils, portrait, emission, pixelref, decorations, tribes, traits, tailname, evolvename, defaultevolutionname, evolveturns, icecubename, specsigil);
            // This is the same key and string value that Tapejara sets.
            NewCard.SetExtendedProperty("Sauria_Ptero", "true");
            CardManager.Add("Sauria", NewCard);
        }
    }
}
