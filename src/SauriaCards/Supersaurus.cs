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
    /// <summary>
    /// Registers Supersaurus, a common Reptile card.
    /// </summary>
    internal static class Supersaurus
    {
        public static void Init()
        {
            //Card Data
            string rulebookName = "Sup";
            string cardName = "Supersaurus";
            string cardDescription = "The altruistic Supersaurus. It is determined to use what's left of its essence to support its comrades.";
            int cost = 1;
            int blood = 0;
            // Both prices are set here: cost 1 and 9 bones. The other bone-priced cards in this
            // set leave cost at 0.
            int bone = 9;
            int attack = 0;
            // It has attack 0 against health 10, the highest health in this set.
            int health = 10;
            string portrait = "Sauria_Sup.png";
            string emissivePortrait = "Sauria_Sup_emission.png";
            string pixelPortrait = "Sauria_SupP.png";
            string evoName = null;
            int biomod1Index = 1;
            string evoDescription = null;
            List<CardAppearanceBehaviour.Appearance> appearanceBehavior = null;
            string decal = null;
            string animatedPortrait = null;
            List<CardMetaCategory> metaCategories = new List<CardMetaCategory>() { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };

            // Ability(ies)
            List<Ability> abilities = new List<Ability>() { NevernamedsSigils.Medicinal.ability, GreaterNurture.ability, Caretaker.ability, Ability.Reach };
            // Sauropod is a special triggered ability, listed apart from the four sigils above.
            List<SpecialTriggeredAbility> specAbils = new List<SpecialTriggeredAbility>() { SauriaCardsSpec.Sauropod.ability };
            //Tribe(s)
            List<Tribe> tribes = new List<Tribe>() {Tribe.Reptile};

            //Traits
            List<Trait> traits = null;

            //Card
            SigilSetupUtility.SimpleCard(rulebookName, cardName, attack, health, metaCategories, cardDescription, cost, bone, blood, abilities, LoadTexture(portrait), LoadTexture(emissivePortrait), LoadTexture(pixelPortrait), appearanceBehavior, tribes, traits, decal, animatedPortrait, evoName, biomod1Index, evoDescription, specAbils);
        }
    }
}
