/*
 * Builds the Velociraptor card with SimpleCardPrep, chains the theropod pool tag onto it, sets a
 * SauriaSpecialMerge property in a separate statement and registers the card under "Sauria".
 */
using DiskCardGame;
using SauriaCardsMain;
using System.Collections.Generic;
using SauriaCardsSpec;
using SauriaSigils;
using InscryptionAPI.Card;

namespace SauriaCards
{
	internal static class Velociraptor
	{
		public static void Init()
		{
			string name = "Velo";
			string displayedName = "Velociraptor";
			string titleTextCol = null;
			int slotStat = 1;
			int hp = 1;
			string description = "The swift Velociraptor, a tiny menace of the desert. Were you expecting something bigger?";
			int atk = 1;
			int bloodCost = 0;
			int bonesCost = 0;
			int energyCost = 0;
			int tier = 1;
			var cardArt = Tools.LoadTexture("Sauria_Velo.png");
			var cardArtEmission = Tools.LoadTexture("Sauria_Velo_emission.png");
			var portraitTex = Tools.LoadTexture("Sauria_VeloP.png");
			var metaCategories = new List<CardMetaCategory> { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };
			var sigils = new List<Ability> { Ability.DoubleStrike };
			var specAb = new List<SpecialTriggeredAbility> { Raptor.ability };
			var tribes = new List<Tribe> { Tribe.Reptile, Tribe.Bird };
			List<Trait> traits = null;
			// defaultEvolution goes into the argument position that the Torosaurus-style files
			// fill with evolveName. It is the same position through which Yutyrannus names
			// "Sauria_TrexF".
			string defaultEvolution = "Sauria_Deinon";
			string decal = null;
			string evolveParams = null;

			List<CardAppearanceBehaviour.Appearance> ptvCoverageAppearances = null;

			var card = SigilSetupUtility.SimpleCardPrep(name, displayedName, slotStat, hp, metaCategories, description, atk, bloodCost, bonesCost, sigils,
				cardArt, cardArtEmission, portraitTex, ptvCoverageAppearances, tribes, traits, evolveParams, defaultEvolution, titleTextCol, tier, decal, specAb).SetExtendedProperty("Sauria_TheropodPool", "true");

			// The value here is the bool true, rather than the string "true" passed by every other
			// SetExtendedProperty call in these files.
			card.SetExtendedProperty("SauriaSpecialMerge", true);

			CardManager.Add("Sauria", card);
		}
	}
}
