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

namespace SauriaCards
{
    /// <summary>
    /// Registers the Giant Ground Sloth, a common card with no tribe.
    /// </summary>
    internal static class GiantGroundSloth
    {
        public static void Init()
        {
            // This short key is what names the card. cardName is only the display name and may
            // hold spaces, as it does here.
            string rulebookName = "Slo";
            string cardName = "Giant Ground Sloth";
            string cardDescription = "The Giant Ground Sloth, a massive beast far surpassing its modern relatives. It is much less friendly than you would think.";
            int cost = 0;
            int blood = 0;
            // The price is paid purely in bones: 8, with cost and blood both at 0.
            int bone = 8;
            int attack = 2;
            int health = 5;
            string portrait = "Sauria_Slo.png";
            string emissivePortrait = "Sauria_Slo_emission.png";
            string pixelPortrait = "Sauria_SloP.png";
            string evoName = null;
            int biomod1Index = 1;
            string evoDescription = null;
            List<CardAppearanceBehaviour.Appearance> appearanceBehavior = null;
            // Unlike the other cards in this set, this one passes a decal instead of null.
            string decal = "Tail_Furry";
            string animatedPortrait = null;
            List<CardMetaCategory> metaCategories = new List<CardMetaCategory>() { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };

            // Ability(ies)
            List<Ability> abilities = new List<Ability>() { Outburst.ability, Territorial.ability, Dismember.ability };
            List<SpecialTriggeredAbility> specAbils = null;
            //Tribe(s)
            List<Tribe> tribes = null;

            //Traits
            List<Trait> traits = null;

            //Card
            SigilSetupUtility.SimpleCard(rulebookName, cardName, attack, health, metaCategories, cardDescription, cost, bone, blood, abilities, LoadTexture(portrait), LoadTexture(emissivePortrait), LoadTexture(pixelPortrait), appearanceBehavior, tribes, traits, decal, animatedPortrait, evoName, biomod1Index, evoDescription, specAbils);
        }
    }
}
