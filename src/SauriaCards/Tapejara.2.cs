/*
 * Builds the Tapejara card with SimpleCardPrep, tags it Sauria_Ptero and registers it under the
 * "Sauria" prefix. The tag is applied to the stored CardInfo before Add, so the registered card
 * carries it.
 */
using DiskCardGame;
using InscryptionAPI.Card;
using System.Collections.Generic;
using UnityEngine;
using AllTheSigils;
using SauriaSigils;
using static SauriaSigils.SigilSetupUtility;

namespace SauriaCards
{
    internal static class Tapejara
    {
        public static void Init()
        {
            string value = "Tape";
            string displayname = "Tapejara";
            string dewscope = null;
            int attack = 1;
            int health = 2;
            string description = "The illustrious Tapejara. It calls upon its kin to aid it in battle.";
            int bloodcost = 0;
            // Bones are the only cost: 5, with no blood.
            int bonecost = 5;
            int dancost = 0;
            int oldborder = 1;
            Texture2D portrait = SauriaCardsMain.Tools.LoadTexture("Sauria_Tape.png");
            Texture2D emission = SauriaCardsMain.Tools.LoadTexture("Sauria_Tape_emission.png");
            Texture2D pixelref = SauriaCardsMain.Tools.LoadTexture("Sauria_TapeP.png");
            List<CardMetaCategory> metacategories = new List<CardMetaCategory>()
            {
                CardMetaCategory.ChoiceNode,
                CardMetaCategory.TraderOffer,
            };
            List<Ability> basesigils = new List<Ability>()
            {
                void_TribalTutor.ability,
                (Ability)19,
            };
            List<SpecialTriggeredAbility> specsigil = null;
            List<Tribe> tribes = new List<Tribe>()
            {
                Tribe.Reptile,
            };
            List<Trait> traits = null;
            // This fills the 17th positional slot, the same slot where Stygimoloch passes
            // "Sauria_Pachy".
            string evoname = "Sauria_Tupe";
            string regionspecific = null;
            string animsource = null;
            List<CardAppearanceBehaviour.Appearance> decorations = null;
            CardInfo NewCard = SimpleCardPrep(value, displayname, attack, health, metacategories, description, bloodcost, bonecost, dancost, basesigils, portrait, emission, pixelref, decorations, tribes, traits, evoname, regionspecific, dewscope, oldborder, animsource, specsigil);
            // Thanatosdrakon sets the same key to the same string "true".
            NewCard.SetExtendedProperty("Sauria_Ptero", "true");
            CardManager.Add("Sauria", NewCard);
        }
    }
}
