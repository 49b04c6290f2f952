/*
 * Defines the Aspidorhynchus card by passing its locals to SigilSetupUtility.SimpleCard. At 1
 * health it has the lowest health of these cards, and it costs a single blood. The BundleOfTotems
 * using directive is present, but the tribe below still names BundleOfTotems.Plugin in full.
 */
using BundleOfTotems;
using DiskCardGame;
using SauriaCardsMain;
using SauriaSigils;
using System.Collections.Generic;
using UnityEngine;

namespace SauriaCards {
    internal static class Aspidorhynchus {
        /// <summary>
        /// Values go to SimpleCard by position, with tailName ahead of evolveName. Nulls
        /// stand for unused features.
        /// </summary>
        public static void Init() {
            string id = "Asp";
            string nm = "Aspidorhynchus";
            int attack = 1;
            int health = 1;
            string desc = "There is much bigger fish out there, but Aspidorhynchus is still perfectly capable of biting your fingers off.";
            int bloodCost = 1;
            int bonesCost = 0;
            int energyCost = 0;
            int evolveTurns = 1;
            // The texture names follow the id. "Asp" gives Sauria_Asp.png, Sauria_Asp_emission.png
            // and Sauria_AspP.png.
            Texture2D art = Tools.LoadTexture("Sauria_Asp.png");
            Texture2D emi = Tools.LoadTexture("Sauria_Asp_emission.png");
            Texture2D pix = Tools.LoadTexture("Sauria_AspP.png");
            List<CardMetaCategory> meta = new() { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer, };
            List<Ability> abls = new() { AllTheSigils.void_SubmergedAmbush.ability, Ability.SplitStrike, };
            List<SpecialTriggeredAbility> spAbls = null;
            // AquaticTribe is read from the BundleOfTotems plugin when Init runs, so this line
            // takes whatever value that field holds at that moment.
            List<Tribe> tribe = new() { BundleOfTotems.Plugin.AquaticTribe, };
            List<Trait> traits = null;
            string evolveName = null;
            string tailName = null;
            string iceCubeName = null;
            List<CardAppearanceBehaviour.Appearance> appearanceBehaviour = null;
            string defaultEvolutionName = null;
            SpecialStatIcon sti = SpecialStatIcon.None;
            // Make the card
            _ = SigilSetupUtility.SimpleCard(id, nm, attack, health, meta, desc, bloodCost, bonesCost, energyCost, abls, art, emi, pix, appearanceBehaviour, tribe, traits, tailName, evolveName, defaultEvolutionName, evolveTurns, iceCubeName, spAbls, sti);
        }
    }
}
