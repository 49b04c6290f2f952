/*
 * Defines a 1-attack, 2-health reptile card that costs one bone and carries the Thick Shell sigil
 * from AllTheSigils, and registers it with one SigilSetupUtility.SimpleCard call. All card data
 * lives in locals inside Init and goes straight into that call.
 */
using System.Collections.Generic;
using System.Linq;
using BepInEx;
using DiskCardGame;
using APIPlugin;
using SauriaSigils;
using NevernamedsSigils;
using Infiniscryption.PackManager;
using InscryptionAPI.Card;
using UnityEngine;

namespace SauriaCards
{
    static class Patagopelta
    {
        public static void Init()
        {
            //Starter declarations
            string baseName = "Pata";
            string cardName = "Patagopelta";
            string scriptableObjectName = null;

            int baseatk = 1;
            int basehp = 2;

            // This is the card's description text, passed to SimpleCard after the meta list.
            string desc = "While far from the biggest armored dinosaur, Patagopelta is still perfectly capable of enduring blows.";

            int BoneCost = 1;
            int EnergyCost = 0;
            int BloodCost = 0;

            // This is passed to SimpleCard in the same slot and with the same value as the other
            // cards in this mod.
            int randomPool = 1;

            Texture2D texture = SauriaCardsMain.Tools.LoadTexture("Sauria_Pata.png");
            Texture2D emission = SauriaCardsMain.Tools.LoadTexture("Sauria_Pata_emission.png");
            Texture2D portrait = SauriaCardsMain.Tools.LoadTexture("Sauria_PataP.png");

            List<CardMetaCategory> meta = new List<CardMetaCategory> { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };
            // This is the only sigil on the card, and it comes from another sigil mod, so that
            // mod's ability has to be set up before this list is built.
            List<Ability> abilities = new List<Ability> { AllTheSigils.void_ThickShell.ability };

            List<SpecialTriggeredAbility> specials = null;

            List<Tribe> tribes = new List<Tribe> { Tribe.Reptile };
            List<Trait> traits = null;
            string overridePortraitName = null;
            string animatedPortrait = null;
            string fullart = null;
            List<CardAppearanceBehaviour.Appearance> appearances = null;

            // The positional argument order must stay in step with SimpleCard's parameters; nulls
            // fill the options this card leaves unset.
            SigilSetupUtility.SimpleCard(baseName, cardName, baseatk, basehp, meta, desc, BoneCost, EnergyCost, BloodCost, abilities,
                texture, emission, portrait, appearances, tribes, traits, overridePortraitName, animatedPortrait, scriptableObjectName, randomPool,
                fullart, specials);
        }
    }
}
