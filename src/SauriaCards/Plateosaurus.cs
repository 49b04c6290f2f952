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
			string customTextbox = null;
			int attack = 1;
			int health = 4;
			string description = "Plateosaurus, one of the first titans to roam the land. Though its descendants have far surpassed its size, it is by no means small.";
			int ascensionCost = 0;
			int cost = 6;
			int boneCost = 0;
			int evoLv = 1;
			var artwork = Tools.LoadTexture("Sauria_Plate.png");
			var pixel = Tools.LoadTexture("Sauria_Plate_emission.png");
			var portrait = Tools.LoadTexture("Sauria_PlateP.png");
			var metaCats = new List<CardMetaCategory>() { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };
			// Protective.ability and Sauropod.ability are read from static fields, so their owners
			// must be initialized before this Init runs.
			var abilities = new List<DiskCardGame.Ability>() { Protective.ability, DiskCardGame.Ability.TailOnHit };
			var abilityFlags = new List<SpecialTriggeredAbility>() { Sauropod.ability };
			var tribes = new List<Tribe>() { Tribe.Reptile };
			List<Trait> traits = null;
			string none = null;
			string none2 = null;
			string none3 = null;
			// This card is built with SimpleCard rather than SimpleCardPrep and gets no appearance
			// list or extended property.
			CardInfo Plateosaurus = SimpleCard(cardName, cardDisplayedName, attack, health, metaCats, description, ascensionCost, cost, boneCost, abilities, artwork, pixel, portrait, null, tribes, traits, none, none2, customTextbox, evoLv, none3, abilityFlags);
		}
	}
}
