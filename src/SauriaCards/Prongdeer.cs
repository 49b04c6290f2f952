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
			string customTextbox = null;
			int attack = 1;
			int health = 2;
			string description = "Prongdeer, a relatively small horned creature with an ill-fitting pair of fangs. They are not just for show, however.";
			int ascensionCost = 1;
			int cost = 0;
			int boneCost = 0;
			int evoLv = 1;
			var artwork = Tools.LoadTexture("Sauria_Prong.png");
			var pixel = Tools.LoadTexture("Sauria_Prong_emission.png");
			var portrait = Tools.LoadTexture("Sauria_ProngP.png");
			var metaCats = new List<CardMetaCategory>() { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };
			// Wounding.ability is read once here, so Wounding must be set up before this Init
			// runs.
			var abilities = new List<DiskCardGame.Ability>() { Wounding.ability };
			List<SpecialTriggeredAbility> abilityFlags = null;
			var tribes = new List<Tribe>() { Tribe.Hooved };
			List<Trait> traits = null;
			string none = null;
			string none2 = null;
			string none3 = null;
			// The argument list is positional. Traits, the three none strings, appearance and
			// abilityFlags are all null for this card.
			CardInfo Prongdeer = SimpleCard(cardName, cardDisplayedName, attack, health, metaCats, description, ascensionCost, cost, boneCost, abilities, artwork, pixel, portrait, null, tribes, traits, none, none2, customTextbox, evoLv, none3, abilityFlags);
		}
	}
}
