/*
 * Defines Carnotaurus, a five-bone 2/2 card, in two steps when Init runs. First,
 * SigilSetupUtility.SimpleCardPrep builds a CardInfo from the locals. Then the result is tagged
 * with the extended property Sauria_TheropodPool before SigilSetupUtility.ACard receives it. The
 * tag is chained inside ACard's argument, so it is always set before ACard runs.
 */
using DiskCardGame;
using InscryptionAPI.Card;
using SauriaSigils;
using System.Collections.Generic;
using UnityEngine;

namespace SauriaCards
{
    internal static class Carnotaurus
    {
        public static void Init()
        {
            string name = "Carno";
            string title = "Carnotaurus";
            string defaultEvolutionName = null;
            int attack = 2;
            int health = 2;
            string description = "Though not as swift as commonly believed, this beast can hardly be stopped once it gains momentum.";
            int bloodCost = 0;
            int bonesCost = 5;
            int energyCost = 0;
            int evolveTurns = 1;
            Texture2D textureIdle = SauriaCardsMain.Tools.LoadTexture("Sauria_Carno.png");
            Texture2D textureEmission = SauriaCardsMain.Tools.LoadTexture("Sauria_Carno_emission.png");
            Texture2D texturePixel = SauriaCardsMain.Tools.LoadTexture("Sauria_CarnoP.png");
            List<CardMetaCategory> metaCategories = new List<CardMetaCategory> { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };
            List<Ability> abilities = new List<Ability> { NevernamedsSigils.Bonelust.ability, NevernamedsSigils.Trampler.ability };
            // The special abilities are null, unlike on the sauropod cards, so all behaviour comes
            // from the two sigils.
            List<SpecialTriggeredAbility> specialAbilities = null;
            List<Tribe> tribe = new List<Tribe>() { Tribe.Reptile };
            List<Trait> traits = null;
            string tailName = null;
            string evolveParams = null;
            string iceCubeName = null;
            List<CardAppearanceBehaviour.Appearance> appearanceBehaviour = null;

            // The flag is stored as the string "true". Ceratosaurus, Coelophysis and Compsognathus
            // set the same key the same way, so any lookup of that key sees this string form.
            SigilSetupUtility.ACard(SigilSetupUtility.SimpleCardPrep(name, title, attack, health, metaCategories, description, bloodCost, bonesCost, energyCost,
                abilities, textureIdle, textureEmission, texturePixel, appearanceBehaviour,
                tribe, traits, tailName, evolveParams, defaultEvolutionName, evolveTurns, iceCubeName,
                specialAbilities, SpecialStatIcon.None).SetExtendedProperty("Sauria_TheropodPool", "true"));
        }
    }
}
