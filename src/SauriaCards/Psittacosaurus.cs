using System.Collections.Generic;
using DiskCardGame;
using SauriaSigils;
using static SauriaSigils.SigilSetupUtility;
using NevernamedsSigils;
using SauriaCardsMain;
using InscryptionAPI.Card;
namespace SauriaCards
{
	internal static class Psittacosaurus
	{
		public static void Init()
		{
			string cardName = "Psi";
			string cardDisplayedName = "Psittacosaurus";
			string customTextbox = null;
			int attack = 0;
			int health = 1;
			string description = "The timid Psittacosaurus. Many beasts form bonds with this adorable creature. Few wish to see it hurt.";
			int ascensionCost = 1;
			int cost = 0;
			int boneCost = 0;
			int evoLv = 1;
			var artwork = Tools.LoadTexture("Sauria_Psi.png");
			var pixel = Tools.LoadTexture("Sauria_Psi_emission.png");
			var portrait = Tools.LoadTexture("Sauria_PsiP.png");
			var metaCats = new List<CardMetaCategory>() { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };
			var abilities = new List<DiskCardGame.Ability>() { Memento.ability };
			List<SpecialTriggeredAbility> abilityFlags = null;
			var tribes = new List<Tribe>() { Tribe.Reptile };
			// SauriaSigils.Plugin.neutran must already hold its registered trait when this runs, since its
			// value is copied into the list here.
			var traits = new List<Trait>() { SauriaSigils.Plugin.neutran };
			string none = null;
			string none2 = null;
			string none3 = null;
			CardInfo Psittacosaurus = SimpleCardPrep(cardName, cardDisplayedName, attack, health, metaCats, description, ascensionCost, cost, boneCost, abilities, artwork, pixel, portrait, null, tribes, traits, none, none2, customTextbox, evoLv, none3, abilityFlags);
			// This shares the Sauria_CeratopsPool key with Protoceratops, stored as the string
			// "true". The key must be spelled identically in both files.
			ACard(Psittacosaurus.SetExtendedProperty("Sauria_CeratopsPool", "true"));
		}
	}
}
