/*
 * Builds the adult Parasaurolophus and tags it for "Sauria_HadroPool". ParasaurolophusB points to
 * this card through its evolveName "Sauria_Para", so this card's name is the target of that link.
 * The two stages share the pool key and differ in stats, cost and sigils.
 */
using System.Collections.Generic;
using SauriaSigils;
using SauriaCardsMain;
using DiskCardGame;
using AllTheSigils;
using NevernamedsSigils;
using InscryptionAPI.Card;
using UnityEngine;

namespace SauriaCards
{
    internal static class Parasaurolophus
    {
        public static void Init()
        {
            // Renaming "Para" means updating "Sauria_Para" in ParasaurolophusB's evolveName
            // too.
            string name = "Para";
            // The hatchling's link matches name, not this string, so displayedName can differ
            // without affecting that link.
            string displayedName = "Parasaurolophus";
            string defaultEvolutionName = null;
            int attack = 1;
            // 1 attack and 5 health, against the hatchling's 0 attack and 2 health.
            int health = 5;
            List<CardMetaCategory> category = new List<CardMetaCategory> { CardMetaCategory.TraderOffer, CardMetaCategory.ChoiceNode };
            string description = "The peaceful Parasaurolophus. Its peculiar crest allows it to call upon its allies when in trouble.";
            // Costs 2 blood, one more than the hatchling's 1.
            int bloodCost = 2;
            int bonesCost = 0;
            int energyCost = 0;
            int evolveTurns = 1;
            Texture2D texture = Tools.LoadTexture("Sauria_Para.png");
            Texture2D emission = Tools.LoadTexture("Sauria_Para_emission.png");
            Texture2D pixel = Tools.LoadTexture("Sauria_ParaP.png");

            // void_Grazing is the same sigil Olorotitan uses. Here the using for AllTheSigils lets
            // it appear unqualified. Backup.ability resolves through the other imports.
            List<Ability> ability = new List<Ability> { void_Grazing.ability, Backup.ability };
            List<SpecialTriggeredAbility> special = null;

            List<Tribe> tribeOverride = new List<Tribe>() { Tribe.Reptile };
            List<Trait> forceTraits = null;

            string tailName = null;
            string evolveName = null;
            string iceCubeName = null;
            List<CardAppearanceBehaviour.Appearance> cardAppearance = null;
            CardInfo card = SigilSetupUtility.SimpleCardPrep(
                name,
                displayedName,
                attack,
                health,
                category,
                description,
                bloodCost,
                bonesCost,
                energyCost,
                ability,
                texture,
                emission,
                pixel,
                cardAppearance,
                tribeOverride,
                forceTraits,
                tailName,
                evolveName,
                defaultEvolutionName,
                evolveTurns,
                iceCubeName,
                special,
                SpecialStatIcon.None);
            // Same HadroPool key and "true" value as the hatchling, so both stages carry it.
            CardExtensions.SetExtendedProperty(card, "Sauria_HadroPool", "true");
            // The tag is in place before ACard receives the card.
            SigilSetupUtility.ACard(card);

        }
    }
}
