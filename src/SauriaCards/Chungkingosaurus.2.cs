/*
 * Defines a 1-attack, 2-health reptile card that costs one bone and carries the Wounding sigil,
 * and registers it with a single SigilSetupUtility.SimpleCard call. Init holds every card field in
 * a local and passes them all positionally, so nothing else in the file shares state.
 */
using System.Collections.Generic;
using BepInEx;
using DiskCardGame;
using APIPlugin;
using SauriaSigils;
using NevernamedsSigils;
using Infiniscryption.PackManager;
using UnityEngine;

namespace SauriaCards
{
    static class Chungkingosaurus
    {
        public static void Init()
        {
            //Starter declarations
            string baseName = "Chun";
            string cardName = "Chungkingosaurus";
            // Null here and in the later null locals means the card passes no value for that
            // option.
            string scriptableObjectName = null;

            int baseatk = 1;
            int basehp = 2;

            // This is the card's description text, passed to SimpleCard after the meta list.
            string desc = "Though it may not be eager to hurt other creatures, you do not want to get near the tail of Chungkingosaurus.";

            int BoneCost = 1;
            int EnergyCost = 0;
            int BloodCost = 0;

            int randomPool = 1;

            Texture2D texture = SauriaCardsMain.Tools.LoadTexture("Sauria_Chun.png");
            Texture2D emission = SauriaCardsMain.Tools.LoadTexture("Sauria_Chun_emission.png");
            Texture2D portrait = SauriaCardsMain.Tools.LoadTexture("Sauria_ChunP.png");

            // The card is listed in two meta categories, the card choice node and the trader's
            // offers, and in no others.
            List<CardMetaCategory> meta = new List<CardMetaCategory> { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };
            List<Ability> abilities = new List<Ability> { SauriaSigils.Wounding.ability };

            List<SpecialTriggeredAbility> specials = null;

            List<Tribe> tribes = new List<Tribe> { Tribe.Reptile };
            List<Trait> traits = null;
            string overridePortraitName = null;
            string animatedPortrait = null;
            string fullart = null;
            List<CardAppearanceBehaviour.Appearance> appearances = null;

            // The arguments are positional, so any local that is added or reordered must be
            // matched in this call, or a value lands in the wrong parameter without any compile
            // error when the types agree.
            SigilSetupUtility.SimpleCard(baseName, cardName, baseatk, basehp, meta, desc, BoneCost, EnergyCost, BloodCost, abilities,
                texture, emission, portrait, appearances, tribes, traits, overridePortraitName, animatedPortrait, scriptableObjectName, randomPool,
                fullart, specials);
        }
    }
}
