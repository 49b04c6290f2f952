/*
 * Defines the Titanis card, a 2-blood 2/2 Bird with two sigils, and passes it to SimpleCard
 * without keeping the result.
 */
using DiskCardGame;
using InscryptionAPI.Card;
using System.Collections.Generic;
using UnityEngine;
using SauriaSigils;
using static SauriaSigils.SigilSetupUtility;

namespace SauriaCards
{
    internal static class Titanis
    {
        public static void Init()
        {
            string cardid = "Tit";
            string displayname = "Titanis";
            string defaultevolutionname = null;
            int attack = 2;
            int health = 2;
            string description = "Titanis, an oversized carnivorous bird with a foul temper. Don't expect to outrun this beast.";
            int bloodcost = 2;
            int bonecost = 0;
            int energycost = 0;
            // This goes where other files put oldborder; the value is 1 in both cases.
            int evolveturns = 1;
            Texture2D portrait = SauriaCardsMain.Tools.LoadTexture("Sauria_Tit.png");
            Texture2D emission = SauriaCardsMain.Tools.LoadTexture("Sauria_Tit_emission.png");
            Texture2D pixelref = SauriaCardsMain.Tools.LoadTexture("Sauria_TitP.png");
            List<CardMetaCategory> metacategories = new List<CardMetaCategory>()
            {
                CardMetaCategory.ChoiceNode,
                CardMetaCategory.TraderOffer,
            };
            List<Ability> basesigils = new List<Ability>()
            {
                Pursuer.ability,
                Dismember.ability,
            };
            List<SpecialTriggeredAbility> specsigil = null;
            List<Tribe> tribes = new List<Tribe>()
            {
                Tribe.Bird,
            };
            List<Trait> traits = null;
            string tailname = null;
            string evolvename = null;
            string icecubename = null;
            List<CardAppearanceBehaviour.Appearance> decorations = null;
            // The 17th, 18th, 19th and 21st arguments are null here. Position, not the local's
            // name, decides which parameter each one feeds.
            SimpleCard(cardid, displayname, attack, health, metacategories, description, bloodcost, bonecost, energycost, basesigils, portrait, emission, pixelref, decorations, tribes, traits, tailname, evolvename, defaultevolutionname, evolveturns, icecubename, specsigil);
        }
    }
}
