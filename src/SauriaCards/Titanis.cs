using DiskCardGame;
using InscryptionAPI.Card;
using System.Collections.Generic;
using UnityEngine;
using SauriaSigils;
using static SauriaSigils.SigilSetupUtility;

namespace SauriaCards
{
    /// <summary>
    /// Registers Titanis, a 2/2 costing 2 blood, as a common card.
    /// </summary>
    internal static class Titanis
    {
        public static void Init()
        {
            string value = "Tit";
            string displayname = "Titanis";
            string dewscope = null;
            int attack = 2;
            int health = 2;
            string description = "Titanis, an oversized carnivorous bird with a foul temper. Don't expect to outrun this beast.";
            int bloodcost = 2;
            int bonecost = 0;
            int dancost = 0;
            int oldborder = 1;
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
            string evoname = null;
            string regionspecific = null;
            string animsource = null;
            List<CardAppearanceBehaviour.Appearance> decorations = null;
            // The card is added through SimpleCard alone, with no extended properties or separate
            // add.
            SimpleCard(value, displayname, attack, health, metacategories, description, bloodcost, bonecost, dancost, basesigils, portrait, emission, pixelref, decorations, tribes, traits, evoname, regionspecific, dewscope, oldborder, animsource, specsigil);
        }
    }
}
