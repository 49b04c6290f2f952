/*
 * Defines the Plateosaurus card by gathering its stats, costs, textures, sigils, special ability
 * and tribe into locals and passing them to SimpleCard in one positional call. It costs six bones,
 * has 1 attack and 4 health, and carries the ChoiceNode and TraderOffer meta categories.
 */
using System.Collections.Generic;
using DiskCardGame;
using SauriaSigils;
using static SauriaSigils.SigilSetupUtility;
using NevernamedsSigils;
using SauriaCardsMain;
using SauriaCardsSpec;
namespace SauriaCards
{
	internal static class Plateosaurus
	{
		public static void Init()
		{
			string cardName = "Plate";
			string cardDisplayedName = "Plateosaurus";
			string defaultEvolutionName = null;
			int attack = 1;
			int health = 4;
			string description = "Plateosaurus, one of the first titans to roam the land. Though its descendants have far surpassed its size, it is by no means small.";
			int bloodCost = 0;
			int bonesCost = 6;
			int energyCost = 0;
			int evolveTurns = 1;
			// The three textures are loaded by file name, following the pattern that each card
			// file here uses: the base name, the base name plus _emission, and the base name plus
			// P.
			var artwork = Tools.LoadTexture("Sauria_Plate.png");
			var emission = Tools.LoadTexture("Sauria_Plate_emission.png");
			var pixel = Tools.LoadTexture("Sauria_PlateP.png");
			var metaCats = new List<CardMetaCategory>() { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };
			var abilities = new List<DiskCardGame.Ability>() { Protective.ability, DiskCardGame.Ability.TailOnHit };
			// Sauropod.ability is a static field read at this moment, so the Sauropod special
			// ability must already be registered when Init runs, or the list holds the field's
			// default value.
			var specialAbilities = new List<SpecialTriggeredAbility>() { Sauropod.ability };
			var tribes = new List<Tribe>() { Tribe.Reptile };
			List<Trait> traits = null;
			string tailName = null;
			string evolveName = null;
			string iceCubeName = null;
			CardInfo Plateosaurus = SimpleCard(cardName, cardDisplayedName, attack, health, metaCats, description, bloodCost, bonesCost, energyCost, abilities, artwork, emission, pixel, null, tribes, traits, tailName, evolveName, defaultEvolutionName, evolveTurns, iceCubeName, specialAbilities);
		}
	}
}
