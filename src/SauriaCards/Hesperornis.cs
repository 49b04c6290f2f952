/*
 * Defines the Hes card in a single SimpleCard call, with no extended property and no separate
 * prepare-then-add step. Its two sigils, TrainedSwimmer and Diver, come from NevernamedsSigils
 * through the using directive. Their static ability fields must therefore be set before Init runs.
 */
using System.Collections.Generic;
using InscryptionAPI.Guid;
using DiskCardGame;
using InscryptionAPI.Card;
using InscryptionAPI.Dialogue;
using Pixelplacement;
using NevernamedsSigils;
using UnityEngine;

namespace SauriaCards
{
    static class Hesperornis
    {
        public static void Init()
        {
            string name = "Hes";
            string displayedname = "Hesperornis";
            string defaultEvolutionName = null;
            int attack = 1;
            int health = 2;
            string description = "Hesperornis, a swimming bird with a taste for fish. It has yet to lose its teeth.";
            int bloodCost = 1;
            int bonesCost = 0;
            int energyCost = 0;
            int evolveTurns = 1;
            Texture2D texture = SauriaCardsMain.Tools.LoadTexture("Sauria_Hes.png");
            Texture2D emTex = SauriaCardsMain.Tools.LoadTexture("Sauria_Hes_emission.png");
            Texture2D portrait = SauriaCardsMain.Tools.LoadTexture("Sauria_HesP.png");
            List<CardMetaCategory> metaCategories = new List<CardMetaCategory>() { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };
            // Both sigils are looked up without a namespace prefix, through the NevernamedsSigils
            // using directive.
            List<Ability> abilities = new List<Ability>() { TrainedSwimmer.ability, Diver.ability };
            List<SpecialTriggeredAbility> specialAbilities = null;
            List<Tribe> tribes = new List<Tribe>() { Tribe.Bird };
            List<Trait> traits = null;
            string tailName = null;
            string evolveName = null;
            string iceCubeName = null;

            List<CardAppearanceBehaviour.Appearance> appearances = null;

            // SimpleCard takes the same parameter list as SimpleCardPrep, but its result is not
            // used here. The card is therefore not tagged afterwards the way the pool cards are.
            SauriaSigils.SigilSetupUtility.SimpleCard(name, displayedname, attack, health, metaCategories, description, bloodCost, bonesCost, energyCost, abilities, texture, emTex, portrait, appearances, tribes, traits, tailName, evolveName, defaultEvolutionName, evolveTurns, iceCubeName, specialAbilities, SpecialStatIcon.None);
        }
    }
}
