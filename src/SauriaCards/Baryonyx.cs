/*
 * Defines the Baryonyx card with the same chained build as the other Sauria_TheropodPool cards.
 * SimpleCardPrep makes the CardInfo, and SetExtendedProperty adds that key with the string "true".
 * ACard then receives the result. It is the only card here that names both a card to evolve into
 * and a tail card.
 */
using DiskCardGame;
using InscryptionAPI.Card;
using SauriaCardsMain;
using SauriaSigils;
using System.Collections.Generic;
using UnityEngine;

namespace SauriaCards {
    internal static class Baryonyx {
        public static void Init() {
            string id = "Bary";
            string nm = "Baryonyx";
            int attack = 2;
            int health = 3;
            string desc = "Baryonyx, a crocodile-faced beast with a taste for fish. Refrain from smiling if you do not wish to expand its diet.";
            int bloodCost = 2;
            int bonesCost = 0;
            int energyCost = 0;
            // Because evolveName is set on this card, this value of 1 is passed to SimpleCardPrep
            // along with it.
            int evolveTurns = 1;
            Texture2D art = Tools.LoadTexture("Sauria_Bary.png");
            Texture2D emi = Tools.LoadTexture("Sauria_Bary_emission.png");
            Texture2D pix = Tools.LoadTexture("Sauria_BaryP.png");
            List<CardMetaCategory> meta = new() { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer, };
            // Fisher comes from SauriaCardsSpec but is in the regular abls list, not in spAbls.
            // Diver is the same NevernamedsSigils ability that Austroraptor uses.
            List<Ability> abls = new() { SauriaCardsSpec.Fisher.ability, NevernamedsSigils.Diver.ability, };
            List<SpecialTriggeredAbility> spAbls = null;
            List<Tribe> tribe = new() { Tribe.Reptile, };
            List<Trait> traits = null;
            // Both card names are passed as they are. In the call, tailName comes
            // before evolveName, so swapping the values would exchange the tail and evolve cards.
            string evolveName = "Sauria_Spino";
            string tailName = "Sauria_Ceratodus";
            string iceCubeName = null;
            List<CardAppearanceBehaviour.Appearance> appearanceBehaviour = null;
            string defaultEvolutionName = null;
            SpecialStatIcon sti = SpecialStatIcon.None;
            // Make the card
            _ = SigilSetupUtility.ACard(SigilSetupUtility.SimpleCardPrep(id, nm, attack, health, meta, desc, bloodCost, bonesCost, energyCost, abls, art, emi, pix, appearanceBehaviour, tribe, traits, tailName, evolveName, defaultEvolutionName, evolveTurns, iceCubeName, spAbls, sti).SetExtendedProperty("Sauria_TheropodPool", "true"));
        }
    }
}
