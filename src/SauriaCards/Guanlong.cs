/*
 * Defines the Gua card and sends it through SimpleCardPrep, the Sauria_TheropodPool tag and ACard.
 * It names Sauria_Yu as its evolution, a name no card in this group carries.
 */
using System.Collections.Generic;
using InscryptionAPI.Card;
using InscryptionAPI.Guid;
using DiskCardGame;
using InscryptionAPI.Dialogue;
using Pixelplacement;
using UnityEngine;

namespace SauriaCards
{
    static class Guanlong
    {
        public static void Init()
        {
            string name = "Gua";
            string displayedname = "Guanlong";
            string defaultEvolutionName = null;
            int attack = 1;
            int health = 2;
            string description = "Guanlong, a vicious predator emboldened by the thrill of combat. Many more terrible beasts have spawned from its lineage.";
            int bloodCost = 1;
            int bonesCost = 0;
            int energyCost = 0;
            int evolveTurns = 1;
            Texture2D texture = SauriaCardsMain.Tools.LoadTexture("Sauria_Gua.png");
            Texture2D emTex = SauriaCardsMain.Tools.LoadTexture("Sauria_Gua_emission.png");
            Texture2D portrait = SauriaCardsMain.Tools.LoadTexture("Sauria_GuaP.png");
            List<CardMetaCategory> metaCategories = new List<CardMetaCategory>() { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };
            // Fervor is listed twice. The list holds two entries of the same ability, and both are
            // passed on to SimpleCardPrep.
            List<Ability> abilities = new List<Ability>() { SauriaSigils.Fervor.ability, SauriaSigils.Fervor.ability };
            List<SpecialTriggeredAbility> specialAbilities = null;
            List<Tribe> tribes = new List<Tribe>() { Tribe.Reptile };
            List<Trait> traits = null;
            string tailName = null;
            // The target keeps the Sauria_ prefix like the other evolve names, while the card's
            // own name is passed without it.
            string evolveName = "Sauria_Yu";
            string iceCubeName = null;

            List<CardAppearanceBehaviour.Appearance> appearances = null;

            CardInfo card = SauriaSigils.SigilSetupUtility.SimpleCardPrep(name, displayedname, attack, health, metaCategories, description, bloodCost, bonesCost, energyCost, abilities, texture, emTex, portrait, appearances, tribes, traits, tailName, evolveName, defaultEvolutionName, evolveTurns, iceCubeName, specialAbilities, SpecialStatIcon.None);
            // Set on the prepared card before ACard, in the same order Gojirasaurus uses.
            card.SetExtendedProperty("Sauria_TheropodPool", "true");
            SauriaSigils.SigilSetupUtility.ACard(card);
        }
    }
}
