/*
 * Defines the Supersaurus card and passes it to SimpleCard in a single call. No extended
 * properties are set, and this file makes no separate CardManager.Add call. It combines four base
 * sigils with one special triggered ability.
 */
using DiskCardGame;
using InscryptionAPI.Card;
using System.Collections.Generic;
using UnityEngine;
using AllTheSigils;
using SauriaSigils;
using static SauriaSigils.SigilSetupUtility;
using NevernamedsSigils;
using SauriaCardsSpec;

namespace SauriaCards
{
    internal static class Supersaurus
    {
        public static void Init()
        {
            string value = "Sup";
            string displayname = "Supersaurus";
            string dewscope = null;
            // The card has zero attack and 10 health. Its costs are 1 blood plus 9 bones, both
            // nonzero, while every other card in these files uses a single cost type.
            int attack = 0;
            int health = 10;
            string description = "The altruistic Supersaurus. It is determined to use what's left of its essence to support its comrades.";
            int bloodcost = 1;
            int bonecost = 9;
            int dancost = 0;
            int oldborder = 1;
            Texture2D portrait = SauriaCardsMain.Tools.LoadTexture("Sauria_Sup.png");
            Texture2D emission = SauriaCardsMain.Tools.LoadTexture("Sauria_Sup_emission.png");
            Texture2D pixelref = SauriaCardsMain.Tools.LoadTexture("Sauria_SupP.png");
            List<CardMetaCategory> metacategories = new List<CardMetaCategory>()
            {
                CardMetaCategory.ChoiceNode,
                CardMetaCategory.TraderOffer,
            };
            List<Ability> basesigils = new List<Ability>()
            {
                Medicinal.ability,
                GreaterNurture.ability,
                Caretaker.ability,
                (Ability)23,
            };
            // Sauropod.ability goes in the special-triggered list, which is SimpleCard's final
            // argument.
            List<SpecialTriggeredAbility> specsigil = new List<SpecialTriggeredAbility>()
            {
                Sauropod.ability,
            };
            List<Tribe> tribes = new List<Tribe>()
            {
                Tribe.Reptile,
            };
            List<Trait> traits = null;
            string evoname = null;
            string regionspecific = null;
            string animsource = null;
            List<CardAppearanceBehaviour.Appearance> decorations = null;
            SimpleCard(value, displayname, attack, health, metacategories, description, bloodcost, bonecost, dancost, basesigils, portrait, emission, pixelref, decorations, tribes, traits, evoname, regionspecific, dewscope, oldborder, animsource, specsigil);
        }
    }
}
