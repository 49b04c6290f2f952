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
    /// Registers Stegosaurus, a common Reptile card paid in bones.
    /// </summary>
    internal static class Stegosaurus
    {
        public static void Init()
        {
            //Card Data
            string rulebookName = "Stego";
            string cardName = "Stegosaurus";
            string cardDescription = "This territorial Stegosaurus is not willing to share room with anyone, friend or foe.";
            int cost = 0;
            int blood = 0;
            // The price is 6 bones, with cost and blood at 0.
            int bone = 6;
            int attack = 2;
            int health = 4;
            string portrait = "Sauria_Stego.png";
            string emissivePortrait = "Sauria_Stego_emission.png";
            string pixelPortrait = "Sauria_StegoP.png";
            string evoName = null;
            int biomod1Index = 1;
            string evoDescription = null;
            List<CardAppearanceBehaviour.Appearance> appearanceBehavior = null;
            string decal = null;
            string animatedPortrait = null;
            // It is offered at choice nodes and by the trader, unlike the rare Spinosaurus that
            // shares its SauriaSpecialMerge flag.
            List<CardMetaCategory> metaCategories = new List<CardMetaCategory>() { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };

            // Ability(ies)
            List<Ability> abilities = new List<Ability>() { Territorial.ability, Wounding.ability };
            List<SpecialTriggeredAbility> specAbils = null;
            //Tribe(s)
            List<Tribe> tribes = new List<Tribe>() { Tribe.Reptile };

            //Traits
            List<Trait> traits = null;

            //Card
            var card = SigilSetupUtility.SimpleCard(rulebookName, cardName, attack, health, metaCategories, cardDescription, cost, bone, blood, abilities, LoadTexture(portrait), LoadTexture(emissivePortrait), LoadTexture(pixelPortrait), appearanceBehavior, tribes, traits, decal, animatedPortrait, evoName, biomod1Index, evoDescription, specAbils);
            // This is stored as a bool, as on the Spinosaurus form that sets the same key. Keep
            // the type the same on both.
            card.SetExtendedProperty("SauriaSpecialMerge", true);
            SigilSetupUtility.ACard(card);
        }
    }
}
