/*
 * Builds the adult Tyrannosaurus rare card through SimpleCardPrep, marks it with Sauria_TRex and
 * registers it under "Sauria". The hatchling names this card as its evolution, so TyrannosaurusB
 * depends on this Init having run.
 */
using System.Collections.Generic;
using DiskCardGame;
using SauriaCardsMain;
using InscryptionAPI.Card;
using SauriaCardsSpec;
using SauriaSigils;

namespace SauriaRareCards
{
	internal static class Tyrannosaurus
	{
		public static void Init()
		{
			// Renaming this breaks TrexB's evolveName, which is "Sauria_Trex".
			string name = "Trex";
			string displayedName = "Tyrannosaurus";
			string defaultEvolutionName = null;
			int attack = 4;
			int hp = 5;
			string description = "The infamous Tyrant Lizard King. Do you have the courage to oppose the largest land predator the world has ever seen?";
			int bloodCost = 3;
			int bonesCost = 0;
			int energyCost = 0;
			int evolveTurns = 1;
			var cardArt = Tools.LoadTexture("Sauria_Trex.png");
			var cardArtEmission = Tools.LoadTexture("Sauria_Trex_emission.png");
			var portraitTex = Tools.LoadTexture("Sauria_TrexP.png");
			var metaCategories = new List<CardMetaCategory> { CardMetaCategory.GBCPack };
			var sigils = new List<Ability> { Tyranny.ability, NevernamedsSigils.Bonelust.ability };
			// TRex is a special triggered ability, kept apart from the Tyranny and Bonelust
			// sigils. The feathered form keeps Bonelust but replaces TRex with FRex and Chicken.
			var specAb = new List<SpecialTriggeredAbility> { TRex.ability };
			var tribes = new List<Tribe> { Tribe.Reptile };
			List<Trait> traits = null;
			string evolveName = null;
			string iceCubeName = null;
			string tailName = null;

			var ptvCoverageAppearances = new List<CardAppearanceBehaviour.Appearance> { CardAppearanceBehaviour.Appearance.PixelPortrait };


			 var card = SigilSetupUtility.SimpleCardPrep(name, displayedName, attack, hp, metaCategories, description, bloodCost, bonesCost, energyCost, sigils,
				cardArt, cardArtEmission, portraitTex, ptvCoverageAppearances, tribes, traits, tailName, evolveName, defaultEvolutionName, evolveTurns, iceCubeName, specAb);

			// No theropod pool tag is set here. Among the Sauria_TRex cards, only the hatchling
			// and Yutyrannus also carry that tag.
			card.SetExtendedProperty("Sauria_TRex", "true");

			CardManager.Add("Sauria", card);
		}
	}
}
