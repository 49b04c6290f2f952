using System.Collections.Generic;
using DiskCardGame;
using SauriaSigils;
using static SauriaSigils.SigilSetupUtility;
using NevernamedsSigils;
using SauriaCardsMain;
using InscryptionAPI.Card;
namespace SauriaRareCards
{
	internal static class Philosoraptor
	{
		public static void Init()
		{
			string cardName = "Philo";
			string cardDisplayedName = "Philosoraptor";
			string customTextbox = null;
			int attack = 1;
			int health = 3;
			string description = "The pensive Philosoraptor, always asking the questions none dare to voice aloud.";
			int ascensionCost = 0;
			int cost = 4;
			int boneCost = 0;
			int evoLv = 1;
			var artwork = Tools.LoadTexture("Sauria_Philo.png");
			var pixel = Tools.LoadTexture("Sauria_Philo_emission.png");
			var portrait = Tools.LoadTexture("Sauria_PhiloP.png");
			var metaCats = new List<CardMetaCategory>() { CardMetaCategory.Rare };
			// This card carries Random Ability itself, and it also grants that sigil to drawn
			// cards through the Philo flag.
			var abilities = new List<DiskCardGame.Ability>() { DiskCardGame.Ability.RandomAbility, DeckDrain.ability };
			// Raptor.Init and Philo.Init must run before this, or these static fields still hold
			// the default value instead of the registered ids.
			var abilityFlags = new List<SpecialTriggeredAbility>() { Raptor.ability, SauriaCardsSpec.Philo.ability };
			var tribes = new List<Tribe>() { Tribe.Reptile, Tribe.Bird };
			List<Trait> traits = null;
			string none = null;
			string none2 = null;
			string none3 = null;
			var appearanceList = new List<CardAppearanceBehaviour.Appearance>() { CardAppearanceBehaviour.Appearance.PixelPortrait };
			CardInfo Philo = SimpleCard(cardName, cardDisplayedName, attack, health, metaCats, description, ascensionCost, cost, boneCost, abilities, artwork, pixel, portrait, appearanceList, tribes, traits, none, none2, customTextbox, evoLv, none3, abilityFlags);
			// At most one copy of this card is allowed per deck.
			ACard(Philo.SetOnePerDeck(true));
		}
	}
}
