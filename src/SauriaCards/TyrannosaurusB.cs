/*
 * Builds the Tyrannosaurus hatchling through SimpleCardPrep, chains the Sauria_TheropodPool tag
 * onto the result, adds a separate Sauria_TRex tag and registers the card under "Sauria". Its
 * evolveName "Sauria_Trex" points at the card that Tyrannosaurus.Init registers under the name
 * "Trex". Both Init methods must therefore run for the evolution to have a target.
 */
using DiskCardGame;
using SauriaCardsMain;
using System.Collections.Generic;
using SauriaCardsSpec;
using SauriaSigils;
using InscryptionAPI.Card;

namespace SauriaCards
{
	internal static class TyrannosaurusB
	{
		public static void Init()
		{
			string name = "TrexB";
			string displayedName = "Tyrannosaurus Hatchling";
			string defaultEvolutionName = null;
			int attack = 1;
			int hp = 2;
			string description = "The innocent Tyrannosaurus hatchling. When the time comes, the throne will belong to this little creature.";
			int bloodCost = 1;
			int bonesCost = 0;
			int energyCost = 0;
			// Evolves after 3 turns, unlike the adult's count of 1.
			int evolveTurns = 3;
			var cardArt = Tools.LoadTexture("Sauria_TrexB.png");
			var cardArtEmission = Tools.LoadTexture("Sauria_TrexB_emission.png");
			var portraitTex = Tools.LoadTexture("Sauria_TrexBP.png");
			var metaCategories = new List<CardMetaCategory> { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };
			var sigils = new List<Ability> { Ability.Strafe, Ability.Submerge };
			List<SpecialTriggeredAbility> specAb = null;
			var tribes = new List<Tribe> { Tribe.Reptile };
			List<Trait> traits = null;
			string evolveName = "Sauria_Trex";
			string iceCubeName = null;
			string tailName = null;

			List<CardAppearanceBehaviour.Appearance> ptvCoverageAppearances = null;


			var card = SigilSetupUtility.SimpleCardPrep(name, displayedName, attack, hp, metaCategories, description, bloodCost, bonesCost, energyCost, sigils,
				cardArt, cardArtEmission, portraitTex, ptvCoverageAppearances, tribes, traits, tailName, evolveName, defaultEvolutionName, evolveTurns, iceCubeName, specAb).SetExtendedProperty("Sauria_TheropodPool", "true");

			// Sauria_TRex is also set on the adult, the feathered form and Yutyrannus. Of those
			// four, only this hatchling and Yutyrannus also carry the theropod pool tag.
			card.SetExtendedProperty("Sauria_TRex", "true");

			CardManager.Add("Sauria", card);
		}
	}
}
