/*
 * Registers three rare cards that share one display name, description, cost, tribes and attack.
 * The base card, a 1/1 for one blood, names Micro2 through "Sauria_Micro2" in its evolve slot.
 * Micro2 and Micro3 are both 1/4s with GreaterGrudgeBearer, the purple appearance and the Micro
 * special ability. The two variants differ only in their emission texture and in the GrudgePowered
 * stat icon that Micro3 passes as an extra final argument. Both pass null categories, so only the
 * base card is listed as Rare.
 */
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
    internal static class Microraptor
    {
        public static void Init()
        {
            string cardId = "Micro";
            // All three cards share this display name. Only the card ids Micro, Micro2 and
            // Micro3 tell them apart.
            string cardName = "Microraptor";
            // Both variants pass this same description, so they read the same as the base card.
            string cardDescription = "This particularly petty Microraptor resembles ravens in more than its appearance. Do not get on its bad side.";
            int blood = 1;
            int energy = 0;
            int bone = 0;
            // Both variants reuse this attack of 1 but set their health to 4, so the evolution
            // turns a 1/1 into a 1/4.
            int attack = 1;
            int health = 1;
            string portrait = "Sauria_Micro.png";
            string emissivePortrait = "Sauria_Micro_emission.png";
            // The variants load Sauria_MicroP.png by its literal name rather than through this
            // local, so all three cards end up with the same pixel portrait.
            string pixelPortrait = "Sauria_MicroP.png";
            string defaultEvolutionName = null;
            int evolveTurns = 1;
            string iceCubeName = null;
            // The base card has RareCardBackground alone. The variants add
            // SauriaSigils.PurpleEmApp.Purple after it.
            List<CardAppearanceBehaviour.Appearance> appearanceBehavior = new List<CardAppearanceBehaviour.Appearance>() {CardAppearanceBehaviour.Appearance.RareCardBackground};
            string tailName = null;
            // This stays null for the variants. The base card's call passes "Sauria_Micro2" in
            // this slot instead: the Sauria_ prefix plus the variant's card id.
            string evolveName = null;
            List<CardMetaCategory> metaCategories = new List<CardMetaCategory>() { CardMetaCategory.Rare };

            // Ability(ies)
            List<Ability> abilities = new List<Ability>() { GrudgeBearer.ability, Avenging.ability};
            // The base card has no special triggered ability. Both variants pass Micro.ability in
            // their last list.
            List<SpecialTriggeredAbility> specAbils = null;
            //Tribe(s)
            List<Tribe> tribes = new List<Tribe>() {Tribe.Reptile, Tribe.Bird };

            //Traits
            List<Trait> traits = null;

            //Card
            SigilSetupUtility.SimpleCard(cardId, cardName, attack, health, metaCategories, cardDescription, blood, bone, energy, abilities, LoadTexture(portrait), LoadTexture(emissivePortrait), LoadTexture(pixelPortrait), appearanceBehavior, tribes, traits, tailName, "Sauria_Micro2", defaultEvolutionName, evolveTurns, iceCubeName, specAbils);

            //Extra Cards :)
            //Evolution
            SigilSetupUtility.SimpleCard("Micro2", cardName, attack, 4, null, cardDescription, blood, bone, energy,
                new List<Ability> {GreaterGrudgeBearer.ability, Avenging.ability},
                LoadTexture("Sauria_Micro2.png"),
                LoadTexture("Sauria_Micro2_emission.png"),
                LoadTexture("Sauria_MicroP.png"),
                new List<CardAppearanceBehaviour.Appearance> {CardAppearanceBehaviour.Appearance.RareCardBackground, SauriaSigils.PurpleEmApp.Purple},
                tribes,
                traits,
                tailName,
                evolveName,
                defaultEvolutionName,
                evolveTurns,
                iceCubeName,
                new List<SpecialTriggeredAbility>() {Micro.ability});

            //Special
            SigilSetupUtility.SimpleCard("Micro3", cardName, attack, 4, null, cardDescription, blood, bone, energy,
                new List<Ability> { GreaterGrudgeBearer.ability, Avenging.ability },
                LoadTexture("Sauria_Micro2.png"),
                LoadTexture("Sauria_Micro3_emission.png"),
                LoadTexture("Sauria_MicroP.png"),
                new List<CardAppearanceBehaviour.Appearance> { CardAppearanceBehaviour.Appearance.RareCardBackground, SauriaSigils.PurpleEmApp.Purple },
                tribes,
                traits,
                tailName,
                evolveName,
                defaultEvolutionName,
                evolveTurns,
                iceCubeName,
                new List<SpecialTriggeredAbility>() { Micro.ability }, GrudgePowered.specialStatIcon);
        }
    }
}
