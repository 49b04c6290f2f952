/*
 * Defines Philosoraptor, a rare four-bone 1/3 Reptile and Bird with RandomAbility, DeckDrain and
 * two special abilities, one of them the Philo draw behaviour. The card is built by SimpleCard,
 * limited to one copy per deck, and then passed to ACard.
 */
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
			string defaultEvolutionName = null;
			int attack = 1;
			int health = 3;
			string description = "The pensive Philosoraptor, always asking the questions none dare to voice aloud.";
			int bloodCost = 0;
			int bonesCost = 4;
			int energyCost = 0;
			int evolveTurns = 1;
			var artwork = Tools.LoadTexture("Sauria_Philo.png");
			var emission = Tools.LoadTexture("Sauria_Philo_emission.png");
			var pixel = Tools.LoadTexture("Sauria_PhiloP.png");
			var metaCats = new List<CardMetaCategory>() { CardMetaCategory.Rare };
			var abilities = new List<DiskCardGame.Ability>() { DiskCardGame.Ability.RandomAbility, DeckDrain.ability };
			// Raptor.ability and SauriaCardsSpec.Philo.ability are static fields, and Philo's is
			// assigned only in Philo.Init. Both registrations must therefore run before this Init,
			// or the list holds default IDs.
			var specialAbilities = new List<SpecialTriggeredAbility>() { Raptor.ability, SauriaCardsSpec.Philo.ability };
			var tribes = new List<Tribe>() { Tribe.Reptile, Tribe.Bird };
			List<Trait> traits = null;
			string tailName = null;
			string evolveName = null;
			string iceCubeName = null;
			// The pixel portrait appearance is requested here, while every other card defined
			// alongside it passes null in this slot.
			var appearanceList = new List<CardAppearanceBehaviour.Appearance>() { CardAppearanceBehaviour.Appearance.PixelPortrait };
			CardInfo Philo = SimpleCard(cardName, cardDisplayedName, attack, health, metaCats, description, bloodCost, bonesCost, energyCost, abilities, artwork, emission, pixel, appearanceList, tribes, traits, tailName, evolveName, defaultEvolutionName, evolveTurns, iceCubeName, specialAbilities);
			ACard(Philo.SetOnePerDeck(true));
		}
	}
}
