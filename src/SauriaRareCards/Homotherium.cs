/*
 * Defines the Homot card with one SimpleCard call. It uses FelineTribe from BundleOfTotems.Plugin
 * rather than a built-in tribe, and pairs SauriaSigils.Pursuer with void_Familiar from
 * AllTheSigils. It also attaches the Homot special triggered ability and sets Tail_Furry as
 * tailName.
 */
using System.Collections.Generic;
using InscryptionAPI.Guid;
using DiskCardGame;
using InscryptionAPI.Card;
using InscryptionAPI.Dialogue;
using Pixelplacement;
using AllTheSigils;
using UnityEngine;

namespace SauriaRareCards
{
    static class Homotherium
    {
        public static void Init()
        {
            string name = "Homot";
            string displayedname = "Homotherium";
            string defaultEvolutionName = null;
            int attack = 2;
            int health = 3;
            string description = "Homotherium, a vicious pack hunter. It will endlessly pursue its prey to nourish its kin.";
            int bloodCost = 2;
            int bonesCost = 0;
            int energyCost = 0;
            int evolveTurns = 1;
            Texture2D texture = SauriaCardsMain.Tools.LoadTexture("Sauria_Homot.png");
            Texture2D emTex = SauriaCardsMain.Tools.LoadTexture("Sauria_Homot_emission.png");
            Texture2D portrait = SauriaCardsMain.Tools.LoadTexture("Sauria_HomotP.png");
            List<CardMetaCategory> metaCategories = new List<CardMetaCategory>() { CardMetaCategory.GBCPack };
            // void_Familiar resolves through the AllTheSigils using directive, and Pursuer is
            // qualified in full.
            List<Ability> abilities = new List<Ability>() { SauriaSigils.Pursuer.ability, void_Familiar.ability };
            // Homot.ability from SauriaCardsSpec is read when this list is built, so whatever sets
            // it must run first.
            List<SpecialTriggeredAbility> specialAbilities = new List<SpecialTriggeredAbility>() { SauriaCardsSpec.Homot.ability };
            // The tribe value comes from another plugin's static member. It must hold its value
            // before this Init reads it.
            List<Tribe> tribes = new List<Tribe>() { BundleOfTotems.Plugin.FelineTribe };
            List<Trait> traits = null;
            // The only card here with a tailName value set. Other cards pass null.
            string tailName = "Tail_Furry";
            string evolveName = null;
            string iceCubeName = null;

            // GoldEmission, as on the other rare cards.
            List<CardAppearanceBehaviour.Appearance> appearances = new List<CardAppearanceBehaviour.Appearance>() { CardAppearanceBehaviour.Appearance.GoldEmission};

            // Passes the standard argument list unchanged, with tailName being the one slot that
            // differs from the usual null.
            SauriaSigils.SigilSetupUtility.SimpleCard(name, displayedname, attack, health, metaCategories, description, bloodCost, bonesCost, energyCost, abilities, texture, emTex, portrait, appearances, tribes, traits, tailName, evolveName, defaultEvolutionName, evolveTurns, iceCubeName, specialAbilities, SpecialStatIcon.None);
        }
    }
}
