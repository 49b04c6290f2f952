/*
 * Builds the Platybelodon card, a two-blood Hooved card with 2 attack and 3 health that carries
 * the Landscaper and BloodFromStone sigils. Every field is collected into locals and handed to
 * SimpleCard in a single call.
 */
using System.Collections.Generic;
using DiskCardGame;
using SauriaSigils;
using static SauriaSigils.SigilSetupUtility;
using NevernamedsSigils;
using SauriaCardsMain;
namespace SauriaCards
{
	internal static class Platybelodon
	{
		public static void Init()
		{
			string cardName = "Plat";
			string cardDisplayedName = "Platybelodon";
			string defaultEvolutionName = null;
			int attack = 2;
			int health = 3;
			string description = "Platybelodon, a beast so bizarre that few would believe it existed. It can use its unsightly skull to uproot obstacles in your path.";
			int bloodCost = 2;
			int bonesCost = 0;
			int energyCost = 0;
			int evolveTurns = 1;
			var artwork = Tools.LoadTexture("Sauria_Plat.png");
			var emission = Tools.LoadTexture("Sauria_Plat_emission.png");
			var pixel = Tools.LoadTexture("Sauria_PlatP.png");
			var metaCats = new List<CardMetaCategory>() { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };
			// Both sigil IDs are read from static fields, so Landscaper and BloodFromStone must be
			// registered before this Init is called.
			var abilities = new List<DiskCardGame.Ability>() { Landscaper.ability, BloodFromStone.ability };
			List<SpecialTriggeredAbility> specialAbilities = null;
			var tribes = new List<Tribe>() { Tribe.Hooved };
			List<Trait> traits = null;
			string tailName = null;
			string evolveName = null;
			string iceCubeName = null;
			// No appearance list is supplied: the fourteenth argument is a literal null, in the
			// slot where Protoceratops passes its appearanceList local.
			CardInfo Platybelodon = SimpleCard(cardName, cardDisplayedName, attack, health, metaCats, description, bloodCost, bonesCost, energyCost, abilities, artwork, emission, pixel, null, tribes, traits, tailName, evolveName, defaultEvolutionName, evolveTurns, iceCubeName, specialAbilities);
		}
	}
}
