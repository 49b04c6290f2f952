using InscryptionAPI.Card;
using SauriaSigils;
using AllTheSigils;
using UnityEngine;
using DiskCardGame;
using System.Collections.Generic;
using NevernamedsSigils;
using static SauriaCardsMain.Tools;

namespace SauriaCards
{
    /// <summary>
    /// Registers Tapejara, a common Reptile card flagged as a pterosaur.
    /// </summary>
    internal static class Tapejara
    {
        public static void Init()
        {
            //Card Data
            string rulebookName = "Tape";
            string cardName = "Tapejara";
            string cardDescription = "The illustrious Tapejara. It calls upon its kin to aid it in battle.";
            int cost = 0;
            int blood = 0;
            // The price is 4 bones, with cost and blood at 0.
            int bone = 4;
            int attack = 1;
            int health = 2;
            string portrait = "Sauria_Tape.png";
            string emissivePortrait = "Sauria_Tape_emission.png";
            string pixelPortrait = "Sauria_TapeP.png";
            string evoName = null;
            int biomod1Index = 1;
            string evoDescription = null;
            List<CardAppearanceBehaviour.Appearance> appearanceBehavior = null;
            string decal = null;
            // This stays null here. The prep call passes "Sauria_Tupe" in this slot instead, a
            // Sauria_-prefixed key for another card.
            string animatedPortrait = null;
            List<CardMetaCategory> metaCategories = new List<CardMetaCategory>() { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };

            // Ability(ies)
            List<Ability> abilities = new List<Ability>() { void_TribalTutor.ability, Ability.Flying };
            List<SpecialTriggeredAbility> specAbils = null;
            List<Tribe> tribes = new List<Tribe>() { Tribe.Reptile };
            List<Trait> traits = null;

            var card = SigilSetupUtility.SimpleCardPrep(rulebookName, cardName, attack, health, metaCategories, cardDescription, cost, bone, blood, abilities, LoadTexture(portrait), LoadTexture(emissivePortrait), LoadTexture(pixelPortrait), appearanceBehavior, tribes, traits, decal, "Sauria_Tupe", evoName, biomod1Index, evoDescription, specAbils);
            card.SetExtendedProperty("Sauria_Ptero", "true");//Tapejara is pterosaurian
            // ACard is called only after the flag is set on the prepared card, the same order used
            // by the other flagged cards.
            SigilSetupUtility.ACard(card);
        }
    }
}
