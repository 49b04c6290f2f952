/*
 * Defines the Apatosaurus card by filling one local per card field and passing them to
 * SigilSetupUtility.SimpleCard once. Besides three regular abilities, it gets the special
 * triggered ability SauriaCardsSpec.Sauropod. Among these cards it shares that ability with
 * Argentinosaurus and Brachytrachelopan.
 */
using DiskCardGame;
using SauriaCardsMain;
using SauriaSigils;
using System.Collections.Generic;
using UnityEngine;

namespace SauriaCards {
    internal static class Apatosaurus {
        /// <summary>
        /// Nulls stand for features this card does not use. All values reach SimpleCard by
        /// position, with tailName ahead of evolveName.
        /// </summary>
        public static void Init() {
            string id = "Apa";
            string nm = "Apatosaurus";
            int attack = 2;
            int health = 7;
            string desc = "The formidable Apatosaurus. It doesn't need to be the biggest of its kind to crush enemies into dust.";
            int bloodCost = 0;
            // At 12, this is the highest bones cost among these cards. Basilosaurus is next at 9.
            int bonesCost = 12;
            int energyCost = 0;
            int evolveTurns = 1;
            Texture2D art = Tools.LoadTexture("Sauria_Apa.png");
            Texture2D emi = Tools.LoadTexture("Sauria_Apa_emission.png");
            Texture2D pix = Tools.LoadTexture("Sauria_ApaP.png");
            List<CardMetaCategory> meta = new() { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer, };
            List<Ability> abls = new() { SauriaSigils.Outburst.ability, NevernamedsSigils.SplashDamage.ability, Ability.Mighty, };
            // Special triggered abilities are kept in their own list, separate from abls. That
            // list is passed as spAbls near the end of the call.
            List<SpecialTriggeredAbility> spAbls = new() { SauriaCardsSpec.Sauropod.ability, };
            List<Tribe> tribe = new() { Tribe.Reptile, };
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
