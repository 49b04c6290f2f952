using System.Collections.Generic;
using DiskCardGame;
using SauriaSigils;
using static SauriaSigils.SigilSetupUtility;
using NevernamedsSigils;
using SauriaCardsMain;
namespace SauriaCards
{
	internal static class Protosphyraena
	{
		public static void Init()
		{
			string cardName = "Protos";
			string cardDisplayedName = "Protosphyraena";
			string customTextbox = null;
			int attack = 2;
			int health = 1;
			string description = "Protosphyraena, a lightning-fast predator that cleaves its prey in half with its extended snout.";
			int ascensionCost = 2;
			int cost = 0;
			int boneCost = 0;
			int evoLv = 1;
			var artwork = Tools.LoadTexture("Sauria_Protos.png");
			var pixel = Tools.LoadTexture("Sauria_Protos_emission.png");
			var portrait = Tools.LoadTexture("Sauria_ProtosP.png");
			var metaCats = new List<CardMetaCategory>() { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };
			var abilities = new List<DiskCardGame.Ability>() { Cleaving.ability, DiskCardGame.Ability.Submerge };
			List<SpecialTriggeredAbility> abilityFlags = null;
			// The tribe is read from BundleOfTotems.Plugin, so that plugin's AquaticTribe must be
			// assigned before this Init runs.
			var tribes = new List<Tribe>() { BundleOfTotems.Plugin.AquaticTribe };
			List<Trait> traits = null;
			string none = null;
			string none2 = null;
			string none3 = null;
			// This card is built with SimpleCard and no appearance list, unlike the Prep-built
			// cards that get an extended property afterwards.
			CardInfo Protosphyraena = SimpleCard(cardName, cardDisplayedName, attack, health, metaCats, description, ascensionCost, cost, boneCost, abilities, artwork, pixel, portrait, null, tribes, traits, none, none2, customTextbox, evoLv, none3, abilityFlags);
		}
	}
}
