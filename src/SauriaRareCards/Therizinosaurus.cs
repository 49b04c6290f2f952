/*
 * Defines the Therizinosaurus card, a 3-blood 2/5 Rare with three sigils, the Reptile and Bird
 * tribes and the rare background. It passes the card to SimpleCard without keeping the result.
 */
using DiskCardGame;
using InscryptionAPI.Card;
using System.Collections.Generic;
using UnityEngine;
using NevernamedsSigils;
using SauriaSigils;
using static SauriaSigils.SigilSetupUtility;

namespace SauriaRareCards
{
    internal static class Therizinosaurus
    {
        public static void Init()
        {
            string cardid = "Theri";
            string displayname = "Therizinosaurus";
            string defaultevolutionname = null;
            int attack = 2;
            int health = 5;
            string description = "This Therizinosaurus can hardly see these days. However, you do not want to approach a half-blind giant with claws of such length.";
            // Three blood ties Spinosaurus2 for the highest blood cost in these files.
            int bloodcost = 3;
            int bonecost = 0;
            int energycost = 0;
            int evolveturns = 1;
            Texture2D portrait = SauriaCardsMain.Tools.LoadTexture("Sauria_Theri.png");
            Texture2D emission = SauriaCardsMain.Tools.LoadTexture("Sauria_Theri_emission.png");
            Texture2D pixelref = SauriaCardsMain.Tools.LoadTexture("Sauria_TheriP.png");
            List<CardMetaCategory> metacategories = new List<CardMetaCategory>()
            {
                CardMetaCategory.Rare,
            };
            List<Ability> basesigils = new List<Ability>()
            {
                Trapjaw.ability,
                Bisection.ability,
                Territorial.ability,
            };
            List<SpecialTriggeredAbility> specsigil = null;
            List<Tribe> tribes = new List<Tribe>()
            {
                Tribe.Reptile,
                Tribe.Bird,
            };
            List<Trait> traits = null;
            string tailname = null;
            string evolvename = null;
            string icecubename = null;
            // The rare background accompanies the Rare metacategory, as on the other Rare-category
            // cards in these files.
            List<CardAppearanceBehaviour.Appearance> decorations = new List<CardAppearanceBehaviour.Appearance>()
            {
                CardAppearanceBehaviour.Appearance.RareCardBackground,
            };
            // The 17th, 18th, 19th and 21st positions all receive null.
            SimpleCard(cardid, displayname, attack, health, metacategories, description, bloodcost, bonecost, energycost, basesigils, portrait, emission, pixelref, decorations, tribes, traits, tailname, evolvename, defaultevolutionname, evolveturns, icecubename, specsigil);
        }
    }
}
