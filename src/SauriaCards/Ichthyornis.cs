/*
 * Defines the Ich card, a bird with Waterbird and Flying, in a single SimpleCard call with no
 * extended property. It mirrors the Hesperornis setup except for its sigils, description and
 * textures.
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
    static class Ichthyornis
    {
        public static void Init()
        {
            string name = "Ich";
            string displayedname = "Ichthyornis";
            string defaultEvolutionName = null;
            int attack = 1;
            int health = 2;
            string description = "Ichthyornis, a prehistoric bird with sharp teeth. It is no less annoying than its modern counterparts.";
            int bloodCost = 1;
            int bonesCost = 0;
            int energyCost = 0;
            int evolveTurns = 1;
            Texture2D texture = SauriaCardsMain.Tools.LoadTexture("Sauria_Ich.png");
            Texture2D emTex = SauriaCardsMain.Tools.LoadTexture("Sauria_Ich_emission.png");
            Texture2D portrait = SauriaCardsMain.Tools.LoadTexture("Sauria_IchP.png");
            List<CardMetaCategory> metaCategories = new List<CardMetaCategory>() { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };
            // Mixes a NevernamedsSigils ability with the built-in Ability.Flying in one list. Only
            // Waterbird depends on another Init having run first.
            List<Ability> abilities = new List<Ability>() { Waterbird.ability, Ability.Flying };
            List<SpecialTriggeredAbility> specialAbilities = null;
            // Bird alone, the same single tribe as Hesperornis.
            List<Tribe> tribes = new List<Tribe>() { Tribe.Bird };
            List<Trait> traits = null;
            string tailName = null;
            string evolveName = null;
            string iceCubeName = null;

            List<CardAppearanceBehaviour.Appearance> appearances = null;

            // Uses the direct SimpleCard path, so no pool tag is attached.
            SauriaSigils.SigilSetupUtility.SimpleCard(name, displayedname, attack, health, metaCategories, description, bloodCost, bonesCost, energyCost, abilities, texture, emTex, portrait, appearances, tribes, traits, tailName, evolveName, defaultEvolutionName, evolveTurns, iceCubeName, specialAbilities, SpecialStatIcon.None);
        }
    }
}
