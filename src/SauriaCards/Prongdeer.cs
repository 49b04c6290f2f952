/*
 * Defines the Prongdeer card, a one-blood Hooved creature with 1 attack, 2 health and the Wounding
 * sigil. All of its values are built as local variables and registered through a single SimpleCard
 * call.
 */
using System.Collections.Generic;
using DiskCardGame;
using SauriaSigils;
using static SauriaSigils.SigilSetupUtility;
using NevernamedsSigils;
using SauriaCardsMain;
namespace SauriaCards
{
	internal static class Prongdeer
	{
		public static void Init()
		{
			string cardName = "Prong";
			string cardDisplayedName = "Prongdeer";
			string defaultEvolutionName = null;
			int attack = 1;
			int health = 2;
			string description = "Prongdeer, a relatively small horned creature with an ill-fitting pair of fangs. They are not just for show, however.";
			int bloodCost = 1;
			int bonesCost = 0;
			int energyCost = 0;
			// evolveTurns is still passed as 1 even though evolveName and defaultEvolutionName are
			// both null.
			int evolveTurns = 1;
			var artwork = Tools.LoadTexture("Sauria_Prong.png");
			var emission = Tools.LoadTexture("Sauria_Prong_emission.png");
			var pixel = Tools.LoadTexture("Sauria_ProngP.png");
			var metaCats = new List<CardMetaCategory>() { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };
			// Wounding.ability is a static field copied into the list at this point, so the
			// Wounding sigil must already be registered when Init runs.
			var abilities = new List<DiskCardGame.Ability>() { Wounding.ability };
			List<SpecialTriggeredAbility> specialAbilities = null;
			var tribes = new List<Tribe>() { Tribe.Hooved };
			List<Trait> traits = null;
			string tailName = null;
			string evolveName = null;
			string iceCubeName = null;
			// The argument list is positional. Traits, tailName, evolveName, iceCubeName,
			// appearance and specialAbilities are all null for this card.
			CardInfo Prongdeer = SimpleCard(cardName, cardDisplayedName, attack, health, metaCats, description, bloodCost, bonesCost, energyCost, abilities, artwork, emission, pixel, null, tribes, traits, tailName, evolveName, defaultEvolutionName, evolveTurns, iceCubeName, specialAbilities);
		}
	}
}
