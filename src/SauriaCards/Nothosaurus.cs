/*
 * Builds the Nothosaurus card from local values and passes them all to
 * SigilSetupUtility.SimpleCard in one call. No CardInfo comes back and no extended property is
 * set. Three cards here take this shorter route, while most use SimpleCardPrep and then ACard.
 */
using System.Collections.Generic;
using SauriaSigils;
using SauriaCardsMain;
using DiskCardGame;
using UnityEngine;

namespace SauriaCards
{
    internal static class Nothosaurus
    {
        public static void Init()
        {
            // The internal name "Noth" is separate from displayedName. Cards that point at another
            // card use its name with a "Sauria_" prefix, so a link to this card would have to use
            // "Sauria_Noth".
            string name = "Noth";
            string displayedName = "Nothosaurus";
            string defaultEvolutionName = null;
            int attack = 1;
            int health = 3;
            List<CardMetaCategory> category = new List<CardMetaCategory> { CardMetaCategory.TraderOffer, CardMetaCategory.ChoiceNode };
            string description = "Though this Nothosaurus is clumsy on land, it is an adept swimmer with a mouth full of sharp teeth.";
            int bloodCost = 0;
            // Paid only in bones: 5 bones, with blood and energy both 0.
            int bonesCost = 5;
            int energyCost = 0;
            int evolveTurns = 1;
            // The three textures share one pattern: the name, the name plus "_emission", and the
            // name plus "P". They are loaded again each time Init runs.
            Texture2D texture = Tools.LoadTexture("Sauria_Noth.png");
            Texture2D emission = Tools.LoadTexture("Sauria_Noth_emission.png");
            Texture2D pixel = Tools.LoadTexture("Sauria_NothP.png");

            // TrainedSwimmer carries its namespace because this file has no using for
            // NevernamedsSigils. Both .ability fields are read when Init runs, so the list holds
            // whatever values they have at that moment.
            List<Ability> ability = new List<Ability> { Wounding.ability, NevernamedsSigils.TrainedSwimmer.ability };
            List<SpecialTriggeredAbility> special = null;

            List<Tribe> tribeOverride = new List<Tribe>() { Tribe.Reptile };
            List<Trait> forceTraits = null;

            string tailName = null;
            string evolveName = null;
            string iceCubeName = null;
            // Every null slot is still passed, because the call takes each value by position.
            List<CardAppearanceBehaviour.Appearance> cardAppearance = null;
            // The arguments are positional and do not follow declaration order
            // (defaultEvolutionName comes after evolveName). Swapping two string slots would
            // still compile.
            SigilSetupUtility.SimpleCard(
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
        }
    }
}
