/*
 * Defines two reptile cards, Australovenator and Segisaurus, each in its own static Init that
 * gathers stats, costs, textures, meta categories, sigils and tribe into locals and passes them in
 * one call to SigilSetupUtility.SimpleCardPrep. The returned CardInfo gets the extended property
 * Sauria_TheropodPool and is then passed to SigilSetupUtility.ACard. Sigil values and textures are
 * read at the moment Init runs.
 */
using DiskCardGame;
using UnityEngine;
using System.Collections.Generic;
using InscryptionAPI.Card;
using InscryptionAPI.Dialogue;

namespace SauriaCards
{
	internal static class Australovenator
	{

        /// <summary>
        /// Local names mirror SimpleCardPrep's parameters; any option a card does not use is left
        /// null rather than an empty list.
        /// </summary>
        public static void Init()
        {
            string name = "Australo";
            string displayname = "Australovenator";
            string defaultevolution = null;
            int atk = 1;
            int health = 3;
            string desc = "The vicious Australovenator. It pierces and tears through the hide of its victims with its enlarged claws.";
            int bloodcost = 1;
            int bonescost = 4;
            int energycost = 0;
            int evolveturns = 1;
            // Three textures are loaded per card by file name: the main portrait, its emission map
            // and the pixel version.
            Texture2D tex = SauriaCardsMain.Tools.LoadTexture("Sauria_Australo.png");
            Texture2D emiss = SauriaCardsMain.Tools.LoadTexture("Sauria_Australo_emission.png");
            Texture2D pix = SauriaCardsMain.Tools.LoadTexture("Sauria_AustraloP.png");
            var meta = new List<CardMetaCategory>() { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer};
            // TearThrough appears twice and Wounding once; the list is passed to SimpleCardPrep
            // exactly as written, duplicates included.
            var abilities = new List<Ability> { SauriaSigils.TearThrough.ability, SauriaSigils.TearThrough.ability, SauriaSigils.Wounding.ability };
            List<SpecialTriggeredAbility> special = null;
            List<CardAppearanceBehaviour.Appearance> appear = null;
            var tribe = new List<Tribe>() { Tribe.Reptile };
            List<Trait> trait = null;
            string tail = null;
            string evolve = null;
            string icecube = null;
            // Every argument is positional, so reordering these locals or the call would silently
            // move values into the wrong parameters.
            CardInfo card = SauriaSigils.SigilSetupUtility.SimpleCardPrep(name, displayname, atk, health, meta, desc, bloodcost, bonescost, energycost, abilities, tex, emiss, pix, appear, tribe, trait, tail, evolve, defaultevolution, evolveturns, icecube, special);
            // The flag is stored as the string "true", not as a bool.
            card.SetExtendedProperty("Sauria_TheropodPool", "true");
            SauriaSigils.SigilSetupUtility.ACard(card);
        }

        


	}
	internal static class Segisaurus
	{

        public static void Init()
        {
            string name = "Segi";
            string displayname = "Segisaurus";
            string defaultevolution = null;
            int atk = 1;
            int health = 1;
            string desc = "Segisaurus, hardly more than a pest. It comes in great numbers, however.";
            int bloodcost = 0;
            int bonescost = 3;
            int energycost = 0;
            int evolveturns = 1;
            Texture2D tex = SauriaCardsMain.Tools.LoadTexture("Sauria_Segi.png");
            Texture2D emiss = SauriaCardsMain.Tools.LoadTexture("Sauria_Segi_emission.png");
            Texture2D pix = SauriaCardsMain.Tools.LoadTexture("Sauria_SegiP.png");
            var meta = new List<CardMetaCategory>() { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer};
            // The same DoubleStrike sigil is listed three times; the list is passed unchanged.
            var abilities = new List<Ability> { Ability.DoubleStrike, Ability.DoubleStrike, Ability.DoubleStrike };
            List<SpecialTriggeredAbility> special = null;
            List<CardAppearanceBehaviour.Appearance> appear = null;
            var tribe = new List<Tribe>() { Tribe.Reptile};
            List<Trait> trait = null;
            string tail = null;
            string evolve = null;
            string icecube = null;
            CardInfo card = SauriaSigils.SigilSetupUtility.SimpleCardPrep(name, displayname, atk, health, meta, desc, bloodcost, bonescost, energycost, abilities, tex, emiss, pix, appear, tribe, trait, tail, evolve, defaultevolution, evolveturns, icecube, special);
            // Same pool tag as Australovenator, with the same string value.
            card.SetExtendedProperty("Sauria_TheropodPool", "true");
            SauriaSigils.SigilSetupUtility.ACard(card);
        }

        


	}

}
