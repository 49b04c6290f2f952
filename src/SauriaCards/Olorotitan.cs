/*
 * Builds Olorotitan in three steps. SimpleCardPrep turns the local values into a CardInfo, the
 * card is tagged with a "Sauria_HadroPool" extended property, and only then is it handed to
 * SigilSetupUtility.ACard. Because the tag is set on the same CardInfo beforehand, ACard receives
 * the card with the property already attached.
 */
using System.Collections.Generic;
using SauriaSigils;
using SauriaCardsMain;
using DiskCardGame;
using InscryptionAPI.Card;
using UnityEngine;

namespace SauriaCards
{
    internal static class Olorotitan
    {
        public static void Init()
        {
            string name = "Olo";
            string displayedName = "Olorotitan";
            string defaultEvolutionName = null;
            int attack = 2;
            int health = 6;
            List<CardMetaCategory> category = new List<CardMetaCategory> { CardMetaCategory.TraderOffer, CardMetaCategory.ChoiceNode };
            string description = "This Olorotitan is more concerned about helping its allies than itself. Such altruism.";
            // Costs two resources at once: 2 blood plus 4 bones, and no energy.
            int bloodCost = 2;
            int bonesCost = 4;
            int energyCost = 0;
            int evolveTurns = 1;
            Texture2D texture = Tools.LoadTexture("Sauria_Olo.png");
            Texture2D emission = Tools.LoadTexture("Sauria_Olo_emission.png");
            Texture2D pixel = Tools.LoadTexture("Sauria_OloP.png");

            // void_Grazing is qualified with AllTheSigils because this file has no using for that
            // namespace. Nurture and Embolden resolve through the file's using directives.
            List<Ability> ability = new List<Ability> { Nurture.ability, Embolden.ability, AllTheSigils.void_Grazing.ability };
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
            // The value is the string "true", not a bool. The same key and value appear on
            // Ouranosaurus, both common Parasaurolophus cards and Real Parasaurolophus.
            CardExtensions.SetExtendedProperty(card, "Sauria_HadroPool", "true");
            // ACard gets the tagged card, so the pool property is present when it runs.
            SigilSetupUtility.ACard(card);
        }
    }
}
