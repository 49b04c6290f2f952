/*
 * Builds the Yutyrannus card through SimpleCardPrep, chains the theropod pool tag, adds
 * Sauria_TRex and registers the card under "Sauria". Its defaultEvolution value fills the argument
 * position the other files use for evolveName. This links it to the feathered Tyrannosaurus, so
 * that card has to be registered as well.
 */
using DiskCardGame;
using SauriaCardsMain;
using SauriaCardsSpec;
using SauriaSigils;
using System.Collections.Generic;
using InscryptionAPI.Card;

namespace SauriaCards
{
	internal static class Yutyrannus
	{
		public static void Init()
		{
			string name = "Yu";
			string displayedName = "Yutyrannus";
			string titleTextCol = null;
			int slotStat = 2;
			int hp = 2;
			string description = "The fiendish Yutyrannus. It tears its prey apart while it's still alive.";
			int atk = 2;
			int bloodCost = 0;
			int bonesCost = 0;
			int energyCost = 0;
			int tier = 1;
			var cardArt = Tools.LoadTexture("Sauria_Yu.png");
			var cardArtEmission = Tools.LoadTexture("Sauria_Yu_emission.png");
			var portraitTex = Tools.LoadTexture("Sauria_YuP.png");
			var metaCategories = new List<CardMetaCategory> { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };
			// Dismember is written with its SauriaSigils namespace even though that namespace is
			// imported, which sets it apart from AllTheSigils.void_Familiar.
			var sigils = new List<Ability> { SauriaSigils.Dismember.ability, AllTheSigils.void_Familiar.ability };
			List<SpecialTriggeredAbility> specAb = null;
			var tribes = new List<Tribe> { Tribe.Reptile };
			List<Trait> traits = null;
			string defaultEvolution = "Sauria_TrexF";
			string decal = null;
			string evolveParams = null;

			List<CardAppearanceBehaviour.Appearance> ptvCoverageAppearances = null;


			var card = SigilSetupUtility.SimpleCardPrep(name, displayedName, slotStat, hp, metaCategories, description, atk, bloodCost, bonesCost, sigils,
				cardArt, cardArtEmission, portraitTex, ptvCoverageAppearances, tribes, traits, evolveParams, defaultEvolution, titleTextCol, tier, decal, specAb).SetExtendedProperty("Sauria_TheropodPool", "true");

			// This tag puts Yutyrannus in the Sauria_TRex group with the three Tyrannosaurus
			// cards, although it is not itself a Tyrannosaurus card.
			card.SetExtendedProperty("Sauria_TRex", "true");

			CardManager.Add("Sauria", card);

		}
	}
}
