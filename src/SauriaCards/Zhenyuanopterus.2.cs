/*
 * Defines a 1/1 flying reptile card that costs three energy and carries Wingrider and Flying.
 * Unlike the bone cards, it builds the CardInfo through SimpleCardPrep, tags it with an extended
 * property and only then adds it to CardManager. That order matters, because the property has to
 * be on the CardInfo when it is passed to CardManager.Add.
 */
using System.Collections.Generic;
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
    static class Zhenyuanopterus
    {
        public static void Init()
        {
            //Starter declarations
            string baseName = "Zhen";
            string cardName = "Zhenyuanopterus";
            string scriptableObjectName = null;

            int baseatk = 1;
            int basehp = 1;

            string desc = "Zhenyuanopterus, a flying pest with a mouth full of needle-like teeth. It accompanies larger beasts into battle.";

            int BoneCost = 0;
            // The energy cost is the only nonzero cost, so this card is paid for with energy and
            // takes neither bones nor blood.
            int EnergyCost = 3;
            int BloodCost = 0;

            int randomPool = 1;

            Texture2D texture = SauriaCardsMain.Tools.LoadTexture("Sauria_Zhen.png");
            Texture2D emission = SauriaCardsMain.Tools.LoadTexture("Sauria_Zhen_emission.png");
            Texture2D portrait = SauriaCardsMain.Tools.LoadTexture("Sauria_ZhenP.png");

            List<CardMetaCategory> meta = new List<CardMetaCategory> { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };
            // Wingrider comes first and Flying second; the card carries both sigils.
            List<Ability> abilities = new List<Ability> { Wingrider.ability, Ability.Flying };

            List<SpecialTriggeredAbility> specials = null;

            List<Tribe> tribes = new List<Tribe> { Tribe.Reptile };
            List<Trait> traits = null;
            string overridePortraitName = null;
            string animatedPortrait = null;
            string fullart = null;
            List<CardAppearanceBehaviour.Appearance> appearances = null;

            // SimpleCardPrep takes the same positional arguments as SimpleCard but returns the
            // CardInfo, so the card can be changed before it is added.
            CardInfo cardInfo = SigilSetupUtility.SimpleCardPrep(baseName, cardName, baseatk, basehp, meta, desc, BoneCost, EnergyCost, BloodCost, abilities,
                texture, emission, portrait, appearances, tribes, traits, overridePortraitName, animatedPortrait, scriptableObjectName, randomPool,
                fullart, specials);
            // This stores the string "true" under the key "Sauria_Ptero" on the card as an
            // extended property.
            cardInfo.SetExtendedProperty("Sauria_Ptero", "true");
            // This adds the card under the "Sauria" prefix, after the extended property is set.
            CardManager.Add("Sauria", cardInfo);
        }
    }
}
