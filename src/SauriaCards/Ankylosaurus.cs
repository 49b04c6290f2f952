/*
 * Builds the Ankylosaurus card. Init sets one local per card field, and
 * SigilSetupUtility.SimpleCardPrep turns those locals into a CardInfo. The CardInfo then gets the
 * extended property "SauriaSpecialMerge", and only after that is it handed to
 * SigilSetupUtility.ACard. Init takes no input and keeps no state, so every call passes the same
 * values.
 */
using DiskCardGame;
using InscryptionAPI.Card;
using SauriaCardsMain;
using SauriaSigils;
using System.Collections.Generic;
using UnityEngine;

namespace SauriaCards {
    internal static class Ankylosaurus {
        public static void Init() {
            string id = "Anky";
            string nm = "Ankylosaurus";
            int attack = 2;
            int health = 4;
            string desc = "The sturdy Ankylosaurus. It may not feel claws and teeth strike its hide, but it does not appreciate being pestered during mealtime.";
            int bloodCost = 2;
            int bonesCost = 0;
            int energyCost = 0;
            int evolveTurns = 1;
            // The texture file names follow the id. "Anky" gives Sauria_Anky.png,
            // Sauria_Anky_emission.png and Sauria_AnkyP.png, which are passed on as art, emi and
            // pix.
            Texture2D art = Tools.LoadTexture("Sauria_Anky.png");
            Texture2D emi = Tools.LoadTexture("Sauria_Anky_emission.png");
            Texture2D pix = Tools.LoadTexture("Sauria_AnkyP.png");
            List<CardMetaCategory> meta = new() { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };
            List<Ability> abls = new() { NevernamedsSigils.ReturnStrike.ability, AllTheSigils.void_ThickShell.ability, NevernamedsSigils.Abstain.ability, };
            List<SpecialTriggeredAbility> spAbls = null;
            List<Tribe> tribe = new() { Tribe.Reptile, };
            List<Trait> traits = null;
            string evolveName = null;
            string tailName = null;
            string iceCubeName = null;
            List<CardAppearanceBehaviour.Appearance> appearanceBehaviour = null;
            string defaultEvolutionName = null;
            SpecialStatIcon sti = SpecialStatIcon.None;
            // Make the card
            CardInfo info = SigilSetupUtility.SimpleCardPrep(id, nm, attack, health, meta, desc, bloodCost, bonesCost, energyCost, abls, art, emi, pix, appearanceBehaviour, tribe, traits, tailName, evolveName, defaultEvolutionName, evolveTurns, iceCubeName, spAbls, sti);
            // The property is set on info before ACard receives it, so the card already carries it
            // when ACard handles it. The value stored here is the bool true.
            _ = info.SetExtendedProperty("SauriaSpecialMerge", true);
            _ = SigilSetupUtility.ACard(info);
        }
    }
}
