using System.Collections.Generic;
using DiskCardGame;
using SauriaSigils;
using static SauriaSigils.SigilSetupUtility;
using NevernamedsSigils;
using SauriaCardsMain;
using AllTheSigils;
namespace SauriaCards
{
	internal static class Procompsognathus
	{
		public static void Init()
		{
			string cardName = "Proc";
			string cardDisplayedName = "Procompsognathus";
			string customTextbox = null;
			int attack = 1;
			int health = 1;
			string description = "Procompsognathus, a tiny terror with a surprisingly potent venom. It's particularly fond of feasting on greedy old men.";
			int ascensionCost = 0;
			int cost = 4;
			int boneCost = 0;
			int evoLv = 1;
			var artwork = Tools.LoadTexture("Sauria_Proc.png");
			var pixel = Tools.LoadTexture("Sauria_Proc_emission.png");
			var portrait = Tools.LoadTexture("Sauria_ProcP.png");
			var metaCats = new List<CardMetaCategory>() { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };
			// void_Toxin_Deadly.ability is read once here, so its id must already be set.
			// Otherwise the list holds the default Ability value.
			var abilities = new List<DiskCardGame.Ability>() { void_Toxin_Deadly.ability };
			List<SpecialTriggeredAbility> abilityFlags = null;
			var tribes = new List<Tribe>() { Tribe.Reptile };
			// SauriaSigils.Plugin.wildborn is also a static field read at this moment, so it must already hold
			// its registered trait.
			var traits = new List<Trait>() { SauriaSigils.Plugin.wildborn };
			string none = null;
			string none2 = null;
			string none3 = null;
			CardInfo Procompsognathus = SimpleCard(cardName, cardDisplayedName, attack, health, metaCats, description, ascensionCost, cost, boneCost, abilities, artwork, pixel, portrait, null, tribes, traits, none, none2, customTextbox, evoLv, none3, abilityFlags);
		}
	}
}
