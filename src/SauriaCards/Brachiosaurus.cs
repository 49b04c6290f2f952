/*
 * Defines the adult Brachiosaurus card. Each card property goes into its own local, and all of
 * them are passed by position to SigilSetupUtility.SimpleCard. Nothing runs until Init is called,
 * and the class keeps no state between calls. The SauriaCardsSpec.Sauropod special ability it
 * carries also appears on BrachiosaurusB, Camarasaurus and Brontosaurus.
 */
using DiskCardGame;
using InscryptionAPI.Card;
using SauriaSigils;
using System.Collections.Generic;
using UnityEngine;

namespace SauriaCards
{
    internal static class Brachiosaurus
    {
        public static void Init()
        {
            string name = "Brachio";
            string title = "Brachiosaurus";
            string defaultEvolutionName = null;
            int attack = 2;
            int health = 8;
            string description = "The mighty Brachiosaurus. It can use its immense size to draw aggressors away from allies.";
            int bloodCost = 3;
            int bonesCost = 0;
            int energyCost = 0;
            int evolveTurns = 1;
            Texture2D textureIdle = SauriaCardsMain.Tools.LoadTexture("Sauria_Brachio.png");
            Texture2D textureEmission = SauriaCardsMain.Tools.LoadTexture("Sauria_Brachio_emission.png");
            Texture2D texturePixel = SauriaCardsMain.Tools.LoadTexture("Sauria_BrachioP.png");
            List<CardMetaCategory> metaCategories = new List<CardMetaCategory> { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };
            // Three sigils in this order: two from NevernamedsSigils, then the base game's
            // Submerge.
            List<Ability> abilities = new List<Ability> { NevernamedsSigils.TemptingTarget.ability, NevernamedsSigils.Bastion.ability, Ability.Submerge };
            List<SpecialTriggeredAbility> specialAbilities = new List<SpecialTriggeredAbility> { SauriaCardsSpec.Sauropod.ability };
            List<Tribe> tribe = new List<Tribe>() { Tribe.Reptile };
            List<Trait> traits = null;
            string tailName = null;
            string evolveParams = null;
            string iceCubeName = null;
            List<CardAppearanceBehaviour.Appearance> appearanceBehaviour = null;

            // The arguments are positional and do not follow the order of the locals; for example,
            // description comes after metaCategories and specialAbilities comes near the end.
            // Renaming or reordering a local therefore leaves the call unchanged, and any new
            // property must be placed in this list by hand.
            SigilSetupUtility.SimpleCard(name, title, attack, health, metaCategories, description, bloodCost, bonesCost, energyCost,
                abilities, textureIdle, textureEmission, texturePixel, appearanceBehaviour,
                tribe, traits, tailName, evolveParams, defaultEvolutionName, evolveTurns, iceCubeName,
                specialAbilities, SpecialStatIcon.None);
        }
    }
}
