/*
 * Defines Caturus, a one-blood 1/1 card. When Init runs, its locals are passed by position to
 * SigilSetupUtility.SimpleCard. Its only tribe is the aquatic tribe from BundleOfTotems.Plugin,
 * with no Reptile entry.
 */
using DiskCardGame;
using InscryptionAPI.Card;
using SauriaSigils;
using System.Collections.Generic;
using UnityEngine;

namespace SauriaCards
{
    internal static class Caturus
    {
        public static void Init()
        {
            // The card name is 'Catt', but the textures below use the stem 'Sauria_Cat'. Renaming
            // one does not rename the other.
            string name = "Catt";
            string title = "Caturus";
            string defaultEvolutionName = null;
            int attack = 1;
            int health = 1;
            string description = "Caturus, an imposing predator to some, an enticing snack for others.";
            int bloodCost = 1;
            int bonesCost = 0;
            int energyCost = 0;
            int evolveTurns = 1;
            Texture2D textureIdle = SauriaCardsMain.Tools.LoadTexture("Sauria_Cat.png");
            Texture2D textureEmission = SauriaCardsMain.Tools.LoadTexture("Sauria_Cat_emission.png");
            Texture2D texturePixel = SauriaCardsMain.Tools.LoadTexture("Sauria_CatP.png");
            List<CardMetaCategory> metaCategories = new List<CardMetaCategory> { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };
            // Both sigils come from the base game and there are no special abilities. The only
            // thing this card takes from another mod is its tribe.
            List<Ability> abilities = new List<Ability> { Ability.SplitStrike, Ability.DrawCopyOnDeath };
            List<SpecialTriggeredAbility> specialAbilities = null;
            // AquaticTribe is read at Init time, so its value at that point is the one stored on
            // the card.
            List<Tribe> tribe = new List<Tribe>() { BundleOfTotems.Plugin.AquaticTribe };
            List<Trait> traits = null;
            string tailName = null;
            string evolveParams = null;
            string iceCubeName = null;
            List<CardAppearanceBehaviour.Appearance> appearanceBehaviour = null;

            SigilSetupUtility.SimpleCard(name, title, attack, health, metaCategories, description, bloodCost, bonesCost, energyCost,
                abilities, textureIdle, textureEmission, texturePixel, appearanceBehaviour,
                tribe, traits, tailName, evolveParams, defaultEvolutionName, evolveTurns, iceCubeName,
                specialAbilities, SpecialStatIcon.None);
        }
    }
}
