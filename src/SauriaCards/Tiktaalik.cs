/*
 * Defines the Tiktaalik card and hands it to SimpleCard without keeping the return value. Its
 * locals have different names from some sibling files: cardid, tailname, evolvename and
 * icecubename. Arguments are positional, so each still lands in the slot where those files pass
 * value, evoname, regionspecific and animsource.
 */
using DiskCardGame;
using InscryptionAPI.Card;
using System.Collections.Generic;
using UnityEngine;
using static SauriaSigils.SigilSetupUtility;
using SauriaSigils;
using NevernamedsSigils;
using static BundleOfTotems.Plugin;

namespace SauriaCards
{
    internal static class Tiktaalik
    {
        public static void Init()
        {
            string cardid = "Tik";
            string displayname = "Tiktaalik";
            string defaultevolutionname = null;
            int attack = 1;
            int health = 1;
            string description = "Tiktaalik, the great progenitor. You may thank it for your ability to live on land.";
            int bloodcost = 1;
            int bonecost = 0;
            int energycost = 0;
            // This fills the 20th argument slot, where the other files pass oldborder = 1. Both
            // are 1, so the callee receives the same number.
            int evolveturns = 1;
            Texture2D portrait = SauriaCardsMain.Tools.LoadTexture("Sauria_Tik.png");
            Texture2D emission = SauriaCardsMain.Tools.LoadTexture("Sauria_Tik_emission.png");
            Texture2D pixelref = SauriaCardsMain.Tools.LoadTexture("Sauria_TikP.png");
            List<CardMetaCategory> metacategories = new List<CardMetaCategory>()
            {
                CardMetaCategory.ChoiceNode,
                CardMetaCategory.TraderOffer,
            };
            List<Ability> basesigils = new List<Ability>()
            {
                TrainedSwimmer.ability,
                GiftBearerCustom.ability,
            };
            List<SpecialTriggeredAbility> specsigil = null;
            List<Tribe> tribes = new List<Tribe>()
            {
                AquaticTribe,
            };
            List<Trait> traits = null;
            string tailname = null;
            string evolvename = null;
            string icecubename = null;
            List<CardAppearanceBehaviour.Appearance> decorations = null;
            SimpleCard(cardid, displayname, attack, health, metacategories, description, bloodcost, bonecost, energycost, basesigils, portrait, emission, pixelref, decorations, tribes, traits, tailname, evolvename, defaultevolutionname, evolveturns, icecubename, specsigil);
        }
    }
}
