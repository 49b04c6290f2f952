/*
 * Defines the Xiphactinus card and hands it to SigilSetupUtility.SimpleCard instead of
 * SimpleCardPrep. Unlike the Prep-based files, this file keeps no reference to the card, sets no
 * extended property and makes no CardManager.Add call. Adding a tag here would mean switching to
 * the Prep-then-Add pattern that the other cards use.
 */
using BundleOfTotems;
using DiskCardGame;
using SauriaCardsMain;
using SauriaSigils;
using System.Collections.Generic;

namespace SauriaCards
{
	internal static class Xiphactinus
	{
		public static void Init()
		{
			string name = "Xi";
			string displayedName = "Xiphactinus";
			string titleTextCol = null;
			int slotStat = 2;
			int hp = 2;
			string description = "Xiphactinus, a monstrous fish with endless appetite. A single bite is not enough to sate it.";
			int atk = 2;
			int bloodCost = 0;
			int bonesCost = 0;
			int energyCost = 0;
			int tier = 1;
			var cardArt = Tools.LoadTexture("Sauria_Xi.png");
			var cardArtEmission = Tools.LoadTexture("Sauria_Xi_emission.png");
			var portraitTex = Tools.LoadTexture("Sauria_XiP.png");
			var metaCategories = new List<CardMetaCategory> { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };
			var sigils = new List<Ability> { AllTheSigils.void_DoubleAttack.ability, Ability.Deathtouch };
			List<SpecialTriggeredAbility> specAb = null;
			// Plugin.AquaticTribe is its only tribe. Every other card in these files lists
			// Tribe.Reptile.
			var tribes = new List<Tribe> { Plugin.AquaticTribe };
			List<Trait> traits = null;
			string defaultEvolution = null;
			string decal = null;
			string evolveParams = null;

			List<CardAppearanceBehaviour.Appearance> ptvCoverageAppearances = null;

			SigilSetupUtility.SimpleCard(name, displayedName, slotStat, hp, metaCategories, description, atk, bloodCost, bonesCost, sigils,
				cardArt, cardArtEmission, portraitTex, ptvCoverageAppearances, tribes, traits, evolveParams, defaultEvolution, titleTextCol, tier, decal, specAb);
		}
	}
}
