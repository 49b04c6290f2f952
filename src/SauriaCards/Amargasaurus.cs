/*
 * Defines the "Amarga" reptile card (1 power, 4 health, 5 bones) with two sigils and one special
 * triggered ability, and hands it to SimpleCard. Unlike the cards built with SimpleCardPrep, no
 * CardInfo comes back here, so nothing is added to the card after the call.
 */
using UnityEngine;
using InscryptionAPI.Card;
using SauriaSigils;
using DiskCardGame;
using SauriaCardsSpec;
using SauriaCardsMain;
using System.Collections.Generic;
using NevernamedsSigils;
namespace SauriaCards
{
    internal static class Amargasaurus
    {
        public static void Init()
        {
            string name = "Amarga";
            string name2 = "Amargasaurus";
            string defaultEvolutionName = null;
            int attack = 1;
            int health = 4;
            string description = "Amargasaurus, a surprisingly small beast for its kind. Size is relative, however.";
            int bloodcost = 0;
            int bonescost = 5;
            int energycost = 0;
            int evolveTurns = 1;
            Texture2D tex = Tools.LoadTexture("Sauria_Amarga.png");
            Texture2D emission = Tools.LoadTexture("Sauria_Amarga_emission.png");
            Texture2D pixel = Tools.LoadTexture("Sauria_AmargaP.png");
            SpecialStatIcon spi = SpecialStatIcon.None;
            List<CardMetaCategory> meta = new List<CardMetaCategory>
            {
                CardMetaCategory.ChoiceNode,
                CardMetaCategory.TraderOffer
            };
            List<Ability> list = new List<Ability>
            {
                Draw.ability,
                Ability.DrawCopyOnDeath
            };
            // Sauropod.ability comes from the SauriaCardsSpec namespace. Its value is read when
            // this list is built, so that special ability must be registered before Init runs.
            List<SpecialTriggeredAbility> specialAbilities = new List<SpecialTriggeredAbility>
            {
                Sauropod.ability
            };
            List<Tribe> tribes = new List<Tribe>
            {
                Tribe.Reptile
            };
            List<Trait> traits = null;
            string tailName = null;
            string evolveName = null;
            string iceCubeName = null;
            List<CardAppearanceBehaviour.Appearance>  appear = null;
            // The argument order matches the Prep calls in the other cards. An int put in the
            // wrong position still compiles, but it changes a different card field.
            SigilSetupUtility.SimpleCard(name, name2, attack, health, meta, description, bloodcost, bonescost, energycost, list, tex, emission, pixel, appear, tribes, traits, tailName, evolveName, defaultEvolutionName, evolveTurns, iceCubeName, specialAbilities,spi);
        }
    }
}
