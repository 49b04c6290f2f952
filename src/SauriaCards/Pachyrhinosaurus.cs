/*
 * Builds Pachyrhinosaurus with the SimpleCardPrep then ACard pattern. It is the only card here
 * tagged with "Sauria_CeratopsPool". It is a 2/3 card that costs 2 blood.
 */
using System.Collections.Generic;
using SauriaSigils;
using SauriaCardsMain;
using DiskCardGame;
using InscryptionAPI.Card;
using UnityEngine;

namespace SauriaCards
{
    internal static class Pachyrhinosaurus
    {
        public static void Init()
        {
            // "Pach" is also the stem of its texture files, such as "Sauria_Pach.png". It must not
            // be confused with Pachycephalosaurus's "Pachy".
            string name = "Pach";
            string displayedName = "Pachyrhinosaurus";
            string defaultEvolutionName = null;
            int attack = 2;
            int health = 3;
            List<CardMetaCategory> category = new List<CardMetaCategory> { CardMetaCategory.TraderOffer, CardMetaCategory.ChoiceNode };
            string description = "The nomadic Pachyrhinosaurus. It lost many brothers during its travels. It cannot bear to lose more.";
            int bloodCost = 2;
            int bonesCost = 0;
            int energyCost = 0;
            int evolveTurns = 1;
            Texture2D texture = Tools.LoadTexture("Sauria_Pach.png");
            Texture2D emission = Tools.LoadTexture("Sauria_Pach_emission.png");
            Texture2D pixel = Tools.LoadTexture("Sauria_PachP.png");

            // Both sigils come from imported sigil classes through their .ability fields, read at
            // the moment Init runs.
            List<Ability> ability = new List<Ability> { Concerned.ability, Avenging.ability };
            List<SpecialTriggeredAbility> special = null;

            List<Tribe> tribeOverride = new List<Tribe>() { Tribe.Reptile };
            List<Trait> forceTraits = null;

            string tailName = null;
            string evolveName = null;
            string iceCubeName = null;
            List<CardAppearanceBehaviour.Appearance> cardAppearance = null;
            // tailName, evolveName, defaultEvolutionName and iceCubeName are all null, so this
            // card names no other card.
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
            // This key appears on no other card here. Its value is the string "true", like the
            // other pool tags.
            CardExtensions.SetExtendedProperty(card, "Sauria_CeratopsPool", "true");
            // The tag is set first and ACard is called second, as in the other prepared cards.
            SigilSetupUtility.ACard(card);
        }
    }
}
