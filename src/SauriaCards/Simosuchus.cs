using InscryptionAPI.Card;
using AllTheSigils;
using SauriaSigils;
using Pixelplacement;
using UnityEngine;
using DiskCardGame;
using System.Collections.Generic;
using NevernamedsSigils;
using static SauriaCardsMain.Tools;

namespace SauriaCards
{
    /// <summary>
    /// Registers Simosuchus, a common Reptile card offered at choice nodes and by the trader.
    /// </summary>
    internal static class Simosuchus
    {
        public static void Init()
        {
            //Card Data
            string cardId = "Simo";
            string cardName = "Simosuchus";
            string cardDescription = "Simosuchus, an adorable and completely harmless crocodilian. It protects itself with its thick scales.";
            // blood is a price separate from energy and bone. It is 1 here, while both of those are
            // 0.
            int blood = 1;
            // This is declared before bone, but the call below passes bone ahead of energy. The
            // arguments are positional, so keep that order or the two costs swap.
            int energy = 0;
            int bone = 0;
            int attack = 0;
            int health = 1;
            string portrait = "Sauria_Simo.png";
            string emissivePortrait = "Sauria_Simo_emission.png";
            string pixelPortrait = "Sauria_SimoP.png";
            string defaultEvolutionName = null;
            int evolveTurns = 1;
            string iceCubeName = null;
            List<CardAppearanceBehaviour.Appearance> appearanceBehavior = null;
            string tailName = null;
            string evolveName = null;
            List<CardMetaCategory> metaCategories = new List<CardMetaCategory>() { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };
            
            // Ability(ies)
            List<Ability> abilities = new List<Ability>() { void_ThickShell.ability , Ability.Sharp };
            List<SpecialTriggeredAbility> specAbils = null;
            //Tribe(s)
            List<Tribe> tribes = new List<Tribe>() { Tribe.Reptile };

            //Traits
            List<Trait> traits = null;

            //Card
            SigilSetupUtility.SimpleCard(cardId, cardName, attack, health, metaCategories, cardDescription, blood, bone, energy, abilities, LoadTexture(portrait), LoadTexture(emissivePortrait), LoadTexture(pixelPortrait), appearanceBehavior, tribes, traits, tailName, evolveName, defaultEvolutionName, evolveTurns, iceCubeName, specAbils);
        }
    }
}
