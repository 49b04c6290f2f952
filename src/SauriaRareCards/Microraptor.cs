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
    /// Registers Microraptor, a rare card, plus two stronger variants, Micro2 and Micro3.
    /// </summary>
    internal static class Microraptor
    {
        public static void Init()
        {
            string rulebookName = "Micro";
            // All three cards share this display name. Only the rulebook names Micro, Micro2 and
            // Micro3 tell them apart.
            string cardName = "Microraptor";
            string cardDescription = "This particularly petty Microraptor resembles ravens in more than its appearance. Do not get on its bad side.";
            int cost = 1;
            int blood = 0;
            int bone = 0;
            int attack = 1;
            // The variants keep attack 1 but take health 4, and they swap GrudgeBearer for
            // GreaterGrudgeBearer.
            int health = 1;
            string portrait = "Sauria_Micro.png";
            string emissivePortrait = "Sauria_Micro_emission.png";
            string pixelPortrait = "Sauria_MicroP.png";
            string evoName = null;
            int biomod1Index = 1;
            string evoDescription = null;
            // The variants keep this rare background and add the purple emission appearance.
            List<CardAppearanceBehaviour.Appearance> appearanceBehavior = new List<CardAppearanceBehaviour.Appearance>() {CardAppearanceBehaviour.Appearance.RareCardBackground};
            string decal = null;
            // This stays null for the variants. The base card's call passes "Sauria_Micro2" in
            // this slot instead: the Sauria_ prefix plus the variant's rulebook name.
            string animatedPortrait = null;
            // The variants pass null here, so only the base card is offered as a rare. Micro3
            // differs from Micro2 only in its emission texture and the GrudgePowered stat icon.
            List<CardMetaCategory> metaCategories = new List<CardMetaCategory>() { CardMetaCategory.Rare };

            // Ability(ies)
            List<Ability> abilities = new List<Ability>() { GrudgeBearer.ability, Avenging.ability};
            // Only the variants get Micro as a special triggered ability.
            List<SpecialTriggeredAbility> specAbils = null;
            //Tribe(s)
            List<Tribe> tribes = new List<Tribe>() {Tribe.Reptile, Tribe.Bird };

            //Traits
            List<Trait> traits = null;

            //Card
            SigilSetupUtility.SimpleCard(rulebookName, cardName, attack, health, metaCategories, cardDescription, cost, bone, blood, abilities, LoadTexture(portrait), LoadTexture(emissivePortrait), LoadTexture(pixelPortrait), appearanceBehavior, tribes, traits, decal, "Sauria_Micro2", evoName, biomod1Index, evoDescription, specAbils);

            //Extra Cards :)
            //Evolution
            SigilSetupUtility.SimpleCard("Micro2", cardName, attack, 4, null, cardDescription, cost, bone, blood,
                new List<Ability> {GreaterGrudgeBearer.ability, Avenging.ability},
                LoadTexture("Sauria_Micro2.png"),
                LoadTexture("Sauria_Micro2_emission.png"),
                LoadTexture("Sauria_MicroP.png"),
                new List<CardAppearanceBehaviour.Appearance> {CardAppearanceBehaviour.Appearance.RareCardBackground, SauriaSigils.PurpleEmApp.Purple},
                tribes,
                traits,
                decal,
                animatedPortrait,
                evoName,
                biomod1Index,
                evoDescription,
                new List<SpecialTriggeredAbility>() {Micro.ability});

            //Special
            SigilSetupUtility.SimpleCard("Micro3", cardName, attack, 4, null, cardDescription, cost, bone, blood,
                new List<Ability> { GreaterGrudgeBearer.ability, Avenging.ability },
                LoadTexture("Sauria_Micro2.png"),
                LoadTexture("Sauria_Micro3_emission.png"),
                LoadTexture("Sauria_MicroP.png"),
                new List<CardAppearanceBehaviour.Appearance> { CardAppearanceBehaviour.Appearance.RareCardBackground, SauriaSigils.PurpleEmApp.Purple },
                tribes,
                traits,
                decal,
                animatedPortrait,
                evoName,
                biomod1Index,
                evoDescription,
                new List<SpecialTriggeredAbility>() { Micro.ability }, GrudgePowered.specialStatIcon);
        }
    }
}
