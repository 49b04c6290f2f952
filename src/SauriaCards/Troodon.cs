using DiskCardGame;
using SauriaCardsMain;
using System.Collections.Generic;
using SauriaSigils;
using SauriaCardsSpec;
using InscryptionAPI.Card;

namespace SauriaCards
{
	/// <summary>
	/// Flying theropod-pool card built with SimpleCardPrep and then added explicitly.
	/// </summary>
	internal static class Troodon
	{
		/// <summary>
		/// Tags the SimpleCardPrep result for the theropod pool, then adds it under "Sauria".
		/// </summary>
		public static void Init()
		{
			string name = "Trood";
			string displayedName = "Troodon";
			string defaultEvolutionName = null;
			int attack = 1;
			int hp = 1;
			string description = "New life shall spring from those unfortunate to feel its venomous bite.";
			int bloodCost = 1;
			int bonesCost = 0;
			int energyCost = 0;
			int evolveTurns = 1;
			var cardArt = Tools.LoadTexture("Sauria_Trood.png");
			var cardArtEmission = Tools.LoadTexture("Sauria_Trood_emission.png");
			var portraitTex = Tools.LoadTexture("Sauria_TroodP.png");
			var metaCategories = new List<CardMetaCategory> { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };
			// Mixes sigils from AllTheSigils with the set's own ParasitoidPropagation.
			var sigils = new List<Ability> { AllTheSigils.void_Toxin_Sickness.ability, ParasitoidPropagation.ability };
			// The Raptor special ability is shared with Utahraptor and Velociraptor.
			var specAb = new List<SpecialTriggeredAbility> { Raptor.ability };
			var tribes = new List<Tribe> { Tribe.Reptile, Tribe.Bird };
			// Flying is set as a trait here, not as a sigil.
			var traits = new List<Trait> { Trait.Flying};
			string evolveName = null;
			string iceCubeName = null;
			string tailName = null;

			List<CardAppearanceBehaviour.Appearance> ptvCoverageAppearances = null;


			// Unlike the rare cards, this one uses SimpleCardPrep's return value and chains the pool
			// tag onto it.
			var card = SigilSetupUtility.SimpleCardPrep(name, displayedName, attack, hp, metaCategories, description, bloodCost, bonesCost, energyCost, sigils,
				cardArt, cardArtEmission, portraitTex, ptvCoverageAppearances, tribes, traits, tailName, evolveName, defaultEvolutionName, evolveTurns, iceCubeName, specAb).SetExtendedProperty("Sauria_TheropodPool", "true");

			// Uses the same "Sauria" prefix as the rest of the set.
			CardManager.Add("Sauria", card);
		}
	}
}
