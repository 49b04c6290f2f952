/*
 * Defines the Cave Bear rare card: stats, a 9-bones cost, textures, the GBCPack category, the rare
 * background and one special ability are passed in a single call to SigilSetupUtility.SimpleCard.
 * No sigils, tribe or traits are given, so those arguments stay null.
 */
using DiskCardGame;
using UnityEngine;
using System.Collections.Generic;

namespace SauriaRareCards
{
	internal static class CaveBear
	{

        public static void Init()
        {
            string name = "CBear";
            string displayname = "Cave Bear";
            string defaultevolution = null;
            int atk = 3;
            int health = 7;
            string desc = "The reclusive Cave Bear. Though it may not be a vicious predator, it gives shelter to a fair share of beasts craving flesh.";
            int bloodcost = 0;
            int bonescost = 9;
            int energycost = 0;
            int evolveturns = 1;
            Texture2D tex = SauriaCardsMain.Tools.LoadTexture("Sauria_CBear.png");
            Texture2D emiss = SauriaCardsMain.Tools.LoadTexture("Sauria_CBear_emission.png");
            Texture2D pix = SauriaCardsMain.Tools.LoadTexture("Sauria_CBearP.png");
            var meta = new List<CardMetaCategory>() { CardMetaCategory.GBCPack };
            List<Ability> abilities = null;
            // The value of SauriaCardsSpec.CBear.ability is read when Init runs and goes into the
            // card as it is at that moment.
            var special = new List<SpecialTriggeredAbility> { SauriaCardsSpec.CBear.ability };
            var appear = new List<CardAppearanceBehaviour.Appearance> { CardAppearanceBehaviour.Appearance.RareCardBackground };
            List<Tribe> tribe = null;
            List<Trait> trait = null;
            string tail = null;
            string evolve = null;
            string icecube = null;
            // Unlike the other cards, this calls SimpleCard, with the same positional argument
            // order; the result is kept in the local card and is not used after this call.
            CardInfo card = SauriaSigils.SigilSetupUtility.SimpleCard(name, displayname, atk, health, meta, desc, bloodcost, bonescost, energycost, abilities, tex, emiss, pix, appear, tribe, trait, tail, evolve, defaultevolution, evolveturns, icecube, special);
        }

        


	}

}
