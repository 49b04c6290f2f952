/*
 * Builds the Utahraptor card through SimpleCardPrep, tags the result with Sauria_TheropodPool and
 * registers it under "Sauria". Its locals are named differently from the Torosaurus-style files,
 * for example slotStat, atk, tier and decal. They still reach SimpleCardPrep by position, so the
 * argument's place in the call, not the local's name, decides which card field each value sets.
 */
using DiskCardGame;
using SauriaCardsMain;
using System.Collections.Generic;
using SauriaCardsSpec;
using SauriaSigils;
using InscryptionAPI.Card;

namespace SauriaCards
{
	internal static class Utahraptor
	{
		/// <summary>
		/// Built with SimpleCardPrep, tagged for the pool, then added.
		/// </summary>
		public static void Init()
		{
			string name = "Utah";
			string displayedName = "Utahraptor";
			string titleTextCol = null;
			int slotStat = 3;
			int hp = 4;
			string description = "Utahraptor, an unplreasantly large beast for its kind. It can disembowel you in seconds.";
			int atk = 2;
			int bloodCost = 6;
			int bonesCost = 0;
			int energyCost = 0;
			int tier = 1;
			var cardArt = Tools.LoadTexture("Sauria_Utah.png");
			var cardArtEmission = Tools.LoadTexture("Sauria_Utah_emission.png");
			var portraitTex = Tools.LoadTexture("Sauria_UtahP.png");
			var metaCategories = new List<CardMetaCategory> { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };
			var sigils = new List<Ability> { Ability.DoubleStrike, Ability.DoubleStrike, NevernamedsSigils.Bonelust.ability };
			// Raptor is passed as a special triggered ability, as it is on Troodon and
			// Velociraptor, which also share this Reptile and Bird tribe pair.
			var specAb = new List<SpecialTriggeredAbility> { Raptor.ability };
			var tribes = new List<Tribe> { Tribe.Reptile, Tribe.Bird };
			List<Trait> traits = null;
			string defaultEvolution = null;
			string decal = null;
			string evolveParams = null;

			List<CardAppearanceBehaviour.Appearance> ptvCoverageAppearances = null;

			// Reordering these arguments to match the local names would change the card's stats,
			// because SimpleCardPrep reads them by position.
			var card = SigilSetupUtility.SimpleCardPrep(name, displayedName, slotStat, hp, metaCategories, description, atk, bloodCost, bonesCost, sigils,
				cardArt, cardArtEmission, portraitTex, ptvCoverageAppearances, tribes, traits, evolveParams, defaultEvolution, titleTextCol, tier, decal, specAb).SetExtendedProperty("Sauria_TheropodPool", "true");

			CardManager.Add("Sauria", card);

		}
	}
}
