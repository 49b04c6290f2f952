/*
 * Registers two cards: the base Stokesosaurus and the Stok2 card it evolves into. The base card is
 * built with SimpleCardPrep, tagged for the theropod pool and passed to ACard in one chained
 * expression. That chaining works because SetExtendedProperty returns the card it changed. The
 * evolved card is registered afterwards with SimpleCard and reuses most of the base card's locals,
 * including the name, costs, health, tribes and pixel portrait.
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

namespace SauriaCards
{
    internal static class Stokesosaurus
    {
        public static void Init()
        {
            //Card Data
            string cardId = "Stok";
            string cardName = "Stokesosaurus";
            string cardDescription = "Stokesosaurus, an unassuming predator. Perhaps it is more intelligent than it appears at a glance.";
            int blood = 1;
            int energy = 0;
            int bone = 0;
            int attack = 1;
            // Stok2 reuses this health of 2 but sets its own attack of 2, so the evolution turns a
            // 1/2 into a 2/2.
            int health = 2;
            string portrait = "Sauria_Stok.png";
            string emissivePortrait = "Sauria_Stok_emission.png";
            string pixelPortrait = "Sauria_StokP.png";
            string defaultEvolutionName = null;
            int evolveTurns = 1;
            string iceCubeName = null;
            List<CardAppearanceBehaviour.Appearance> appearanceBehavior = null;
            string tailName = null;
            // The base card does not use this null; its call passes "Sauria_Stok2" in this slot,
            // which is the Sauria_ prefix plus the id of the card registered below. The evolved
            // card does pass this null, so no further evolution is named for it.
            string evolveName = null;
            List<CardMetaCategory> metaCategories = new List<CardMetaCategory>() { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };

            // Ability(ies)
            List<Ability> abilities = new List<Ability>() { void_BonePicker.ability };
            // The base card gets no special triggered ability. Only the evolved card receives one,
            // SauriaCardsSpec.Stoke, in the last argument of its call, together with the rare
            // background and a null category list.
            List<SpecialTriggeredAbility> specAbils = null;
            //Tribe(s)
            List<Tribe> tribes = new List<Tribe>() { Tribe.Reptile };

            //Traits
            List<Trait> traits = null;

            //Card
            SigilSetupUtility.ACard(SigilSetupUtility.SimpleCardPrep(cardId, cardName, attack, health, metaCategories, cardDescription, blood, bone, energy, abilities, LoadTexture(portrait), LoadTexture(emissivePortrait), LoadTexture(pixelPortrait), appearanceBehavior, tribes, traits, tailName, "Sauria_Stok2", defaultEvolutionName, evolveTurns, iceCubeName, specAbils).SetExtendedProperty("Sauria_TheropodPool", "true"));
            //Actual evolved Card
            SigilSetupUtility.SimpleCard("Stok2", cardName, 2, health, null, "A Stokesosaurus that found its true passion in the field of art. Those hands are not suited for painting, however.", blood, bone, energy,
                new List<Ability> { NevernamedsSigils.Bonelust.ability, NevernamedsSigils.ArtisticLicense.ability, NevernamedsSigils.Bloodbait.ability },
                LoadTexture("Sauria_Stok2.png"),
                LoadTexture("Sauria_Stok_emission.png"),
                LoadTexture(pixelPortrait),
                new List<CardAppearanceBehaviour.Appearance> { CardAppearanceBehaviour.Appearance.RareCardBackground },
                tribes,
                traits,
                tailName,
                evolveName,
                defaultEvolutionName,
                evolveTurns,
                iceCubeName, new List<SpecialTriggeredAbility>() { SauriaCardsSpec.Stoke.ability }); //not added to the theropod pool because it is an evolution.

        }
    }
}
