/*
 * Builds the Stygimoloch card with SimpleCardPrep, chains a Sauria_TheropodPool tag onto it and
 * registers it under the "Sauria" prefix. It is a 1-blood 1/1 Reptile with two sigils and a name
 * string in its 17th argument.
 */
using DiskCardGame;
using InscryptionAPI.Card;
using System.Collections.Generic;
using UnityEngine;
using AllTheSigils;
using SauriaSigils;
using static SauriaSigils.SigilSetupUtility;

namespace SauriaCards
{
    internal static class Stygimoloch
    {
        public static void Init()
        {
            string value = "Styg";
            string displayname = "Stygimoloch";
            string dewscope = null;
            int attack = 1;
            int health = 1;
            string description = "Stygimoloch, a stubborn beast with an unpleasant attitude. It won't go down without a fight.";
            int bloodcost = 1;
            int bonecost = 0;
            int dancost = 0;
            int oldborder = 1;
            Texture2D portrait = SauriaCardsMain.Tools.LoadTexture("Sauria_Styg.png");
            Texture2D emission = SauriaCardsMain.Tools.LoadTexture("Sauria_Styg_emission.png");
            Texture2D pixelref = SauriaCardsMain.Tools.LoadTexture("Sauria_StygP.png");
            List<CardMetaCategory> metacategories = new List<CardMetaCategory>()
            {
                CardMetaCategory.ChoiceNode,
                CardMetaCategory.TraderOffer,
            };
            List<Ability> basesigils = new List<Ability>()
            {
                void_Ram.ability,
                DesperatePush.ability,
            };
            List<SpecialTriggeredAbility> specsigil = null;
            List<Tribe> tribes = new List<Tribe>()
            {
                Tribe.Reptile,
            };
            List<Trait> traits = null;
            // This is passed as the 17th positional argument. The callee sees only the position,
            // so SimpleCardPrep's parameter in that slot decides what the string means, not this
            // local's name.
            string evoname = "Sauria_Pachy";
            string regionspecific = null;
            string animsource = null;
            List<CardAppearanceBehaviour.Appearance> decorations = null;
            // The tag value is the string "true". The CardInfo returned by the chained call is the
            // one that gets added.
            CardInfo NewCard = SimpleCardPrep(value, displayname, attack, health, metacategories, description, bloodcost, bonecost, dancost, basesigils, portrait, emission, pixelref, decorations, tribes, traits, evoname, regionspecific, dewscope, oldborder, animsource, specsigil).SetExtendedProperty("Sauria_TheropodPool", "true");
            CardManager.Add("Sauria", NewCard);
        }
    }
}
