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
			string customTextbox = null;
			int attack = 2;
			int health = 3;
			string description = "Platybelodon, a beast so bizarre that few would believe it existed. It can use its unsightly skull to uproot obstacles in your path.";
			int ascensionCost = 2;
			int cost = 0;
			int boneCost = 0;
			int evoLv = 1;
			// All three texture files are named Sauria_ plus cardName, with _emission and P
			// suffixes. They are literal strings, so renaming the card does not rename them.
			var artwork = Tools.LoadTexture("Sauria_Plat.png");
			var pixel = Tools.LoadTexture("Sauria_Plat_emission.png");
			var portrait = Tools.LoadTexture("Sauria_PlatP.png");
			var metaCats = new List<CardMetaCategory>() { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };
			var abilities = new List<DiskCardGame.Ability>() { Landscaper.ability, BloodFromStone.ability };
			List<SpecialTriggeredAbility> abilityFlags = null;
			var tribes = new List<Tribe>() { Tribe.Hooved };
			List<Trait> traits = null;
			string none = null;
			string none2 = null;
			string none3 = null;
			// SimpleCard takes every value positionally, so the argument order must match its
			// signature. The appearance slot is passed null directly.
			CardInfo Platybelodon = SimpleCard(cardName, cardDisplayedName, attack, health, metaCats, description, ascensionCost, cost, boneCost, abilities, artwork, pixel, portrait, null, tribes, traits, none, none2, customTextbox, evoLv, none3, abilityFlags);
		}
	}
}
