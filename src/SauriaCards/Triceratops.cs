/*
 * Defines two linked Triceratops cards, an adult and a hatchling, each with its own Init. Each
 * Init builds a card through SigilSetupUtility.SimpleCardPrep, tags it with Sauria_CeratopsPool
 * and registers it under "Sauria". The hatchling names the adult as its evolution through
 * "Sauria_Tricera", which is the adult's name "Tricera" combined with the "Sauria" prefix used at
 * registration. The two methods share no state and neither calls the other, so a caller has to run
 * both for the hatchling's evolution target to exist.
 */
using DiskCardGame;
using SauriaCardsMain;
using System.Collections.Generic;
using SauriaCardsSpec;
using SauriaSigils;
using InscryptionAPI.Card;

namespace SauriaCards
{
    internal static class Triceratops
    {
        public static void Init()
        {
			// TriceratopsB's evolveName "Sauria_Tricera" depends on this exact name.
			string name = "Tricera";
			string displayedName = "Triceratops";
			string defaultEvolutionName = null;
			int attack = 3;
			int hp = 5;
			string description = "Many have tried to best this lone Triceratops. Few could walk away.";
			int bloodCost = 3;
			int bonesCost = 0;
			int energyCost = 0;
			int evolveTurns = 1;
			var cardArt = Tools.LoadTexture("Sauria_Tricera.png");
			var cardArtEmission = Tools.LoadTexture("Sauria_Tricera_emission.png");
			var portraitTex = Tools.LoadTexture("Sauria_TriceraP.png");
			var metaCategories = new List<CardMetaCategory> { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };
			// The adult takes both sigils from NevernamedsSigils, while the hatchling uses the
			// base-game Strafe and Sharp.
			var sigils = new List<Ability> { NevernamedsSigils.ReturnStrike.ability, NevernamedsSigils.Piercing.ability };
			List<SpecialTriggeredAbility> specAb = null;
			var tribes = new List<Tribe> { Tribe.Reptile };
			List<Trait> traits = null;
			string evolveName = null;
			string iceCubeName = null;
			string tailName = null;

			List<CardAppearanceBehaviour.Appearance> ptvCoverageAppearances = null;


			// The pool tag is chained onto the returned card before CardManager.Add, so the
			// registered adult already carries it.
			var card = SigilSetupUtility.SimpleCardPrep(name, displayedName, attack, hp, metaCategories, description, bloodCost, bonesCost, energyCost, sigils,
				cardArt, cardArtEmission, portraitTex, ptvCoverageAppearances, tribes, traits, tailName, evolveName, defaultEvolutionName, evolveTurns, iceCubeName, specAb).SetExtendedProperty("Sauria_CeratopsPool", "true");

			CardManager.Add("Sauria", card);

		}
    }

	internal static class TriceratopsB
	{
		public static void Init()
		{
			string name = "TriceraB";
			string displayedName = "Triceratops Hatchling";
			string defaultEvolutionName = null;
			int attack = 1;
			int hp = 2;
			string description = "A playful Triceratops hatchling. Cherish these moments before it turns into a fierce behemoth.";
			int bloodCost = 1;
			int bonesCost = 0;
			int energyCost = 0;
			// Evolves after 2 turns, while the adult's count is 1.
			int evolveTurns = 2;
			var cardArt = Tools.LoadTexture("Sauria_TriceraB.png");
			var cardArtEmission = Tools.LoadTexture("Sauria_TriceraB_emission.png");
			var portraitTex = Tools.LoadTexture("Sauria_TriceraBP.png");
			var metaCategories = new List<CardMetaCategory> { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };
			var sigils = new List<Ability> { Ability.Strafe, Ability.Sharp };
			List<SpecialTriggeredAbility> specAb = null;
			var tribes = new List<Tribe> { Tribe.Reptile };
			List<Trait> traits = null;
			// This is the only link between the two classes; the adult sets no evolveName, so the
			// chain ends there.
			string evolveName = "Sauria_Tricera";
			string iceCubeName = null;
			string tailName = null;

			List<CardAppearanceBehaviour.Appearance> ptvCoverageAppearances = null;


			// The hatchling carries the same Sauria_CeratopsPool tag as the adult and Torosaurus,
			// so the pool holds both stages.
			var card = SigilSetupUtility.SimpleCardPrep(name, displayedName, attack, hp, metaCategories, description, bloodCost, bonesCost, energyCost, sigils,
				cardArt, cardArtEmission, portraitTex, ptvCoverageAppearances, tribes, traits, tailName, evolveName, defaultEvolutionName, evolveTurns, iceCubeName, specAb).SetExtendedProperty("Sauria_CeratopsPool", "true");

			CardManager.Add("Sauria", card);

		}
	}
}
