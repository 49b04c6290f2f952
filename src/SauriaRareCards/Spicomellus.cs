using InscryptionAPI.Card;
using AllTheSigils;
using SauriaSigils;
using Pixelplacement;
using UnityEngine;
using DiskCardGame;
using System.Collections.Generic;
using NevernamedsSigils;
using SauriaCards;
using static SauriaCardsMain.Tools;

namespace SauriaRareCards
{
    /// <summary>
    /// Registers Spicomellus, a rare card whose only meta category is Rare.
    /// </summary>
    internal static class Spicomellus
    {
        public static void Init()
        {
            //Card Data
            string rulebookName = "Spico";
            string cardName = "Spicomellus";
            string cardDescription = "Spicomellus, a beast covered in numerous spikes. It does not look pleasant to touch and it is even less pleasant to strike.";
            int cost = 0;
            int blood = 0;
            // The price is paid purely in bones: 7, with cost and blood at 0.
            int bone = 7;
            int attack = 2;
            int health = 4;
            string portrait = "Sauria_Spico.png";
            string emissivePortrait = "Sauria_Spico_emission.png";
            string pixelPortrait = "Sauria_SpicoP.png";
            string evoName = null;
            int biomod1Index = 1;
            string evoDescription = null;
            // The rare background goes with the Rare meta category below. The rare cards in this
            // set set both.
            List<CardAppearanceBehaviour.Appearance> appearanceBehavior = new List<CardAppearanceBehaviour.Appearance> { CardAppearanceBehaviour.Appearance.RareCardBackground };
            string decal = null;
            string animatedPortrait = null;
            // With only Rare listed, it is left out of the choice-node and trader categories that
            // the common cards use.
            List<CardMetaCategory> metaCategories = new List<CardMetaCategory>() { CardMetaCategory.Rare };

            // Ability(ies)
            List<Ability> abilities = new List<Ability>() { ReturnStrike.ability, void_ThickShell.ability, SharperQuills.ability};
            List<SpecialTriggeredAbility> specAbils = null;
            //Tribe(s)
            List<Tribe> tribes = new List<Tribe>() {Tribe.Reptile };

            //Traits
            List<Trait> traits = null;

            //Card
            SigilSetupUtility.SimpleCard(rulebookName, cardName, attack, health, metaCategories, cardDescription, cost, bone, blood, abilities, LoadTexture(portrait), LoadTexture(emissivePortrait), LoadTexture(pixelPortrait), appearanceBehavior, tribes, traits, decal, animatedPortrait, evoName, biomod1Index, evoDescription, specAbils);
        }
    }
}
