/*
 * Builds Pachycephalosaurus from local values through SimpleCardPrep, tags the result with
 * "Sauria_TheropodPool" and hands it to ACard. The file imports AllTheSigils, so void_Ram is named
 * without a namespace.
 */
using System.Collections.Generic;
using SauriaSigils;
using SauriaCardsMain;
using DiskCardGame;
using AllTheSigils;
using InscryptionAPI.Card;
using UnityEngine;

namespace SauriaCards
{
    internal static class Pachycephalosaurus
    {
        public static void Init()
        {
            // "Pachy" differs by one letter from Pachyrhinosaurus's "Pach". The two are different
            // cards, so any link to either must use the exact string.
            string name = "Pachy";
            string displayedName = "Pachycephalosaurus";
            string defaultEvolutionName = null;
            int attack = 1;
            int health = 2;
            List<CardMetaCategory> category = new List<CardMetaCategory> { CardMetaCategory.TraderOffer, CardMetaCategory.ChoiceNode };
            string description = "The stubborn Pachycephalosaurus. It will attack anything that intrudes upon its territory regardless of size.";
            // Like Olorotitan, it costs two resources: 1 blood plus 2 bones.
            int bloodCost = 1;
            int bonesCost = 2;
            int energyCost = 0;
            int evolveTurns = 1;
            Texture2D texture = Tools.LoadTexture("Sauria_Pachy.png");
            Texture2D emission = Tools.LoadTexture("Sauria_Pachy_emission.png");
            Texture2D pixel = Tools.LoadTexture("Sauria_PachyP.png");

            // Both .ability fields are read when Init runs and are copied into the list in this
            // order.
            List<Ability> ability = new List<Ability> { void_Ram.ability, Territorial.ability };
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
            // Shares the "Sauria_TheropodPool" key with Oviraptor, with the string value "true".
            CardExtensions.SetExtendedProperty(card, "Sauria_TheropodPool", "true");
            // ACard receives the card only after the tag is set.
            SigilSetupUtility.ACard(card);
        }
    }
}
