/*
 * Registers the Procompsognathus card through one SimpleCard call: a 1/1 Reptile costing four
 * bones, with the void_Toxin_Deadly sigil and a single trait. Unlike most of the neighbouring card
 * files, it fills the traits argument instead of passing null.
 */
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
			string defaultEvolutionName = null;
			int attack = 1;
			int health = 1;
			string description = "Procompsognathus, a tiny terror with a surprisingly potent venom. It's particularly fond of feasting on greedy old men.";
			int bloodCost = 0;
			int bonesCost = 4;
			int energyCost = 0;
			int evolveTurns = 1;
			var artwork = Tools.LoadTexture("Sauria_Proc.png");
			var emission = Tools.LoadTexture("Sauria_Proc_emission.png");
			var pixel = Tools.LoadTexture("Sauria_ProcP.png");
			var metaCats = new List<CardMetaCategory>() { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };
			// void_Toxin_Deadly comes from the AllTheSigils namespace imported above, which this
			// file adds to the usual set of usings. Its ability field is static and must be set
			// before Init runs.
			var abilities = new List<DiskCardGame.Ability>() { void_Toxin_Deadly.ability };
			List<SpecialTriggeredAbility> specialAbilities = null;
			var tribes = new List<Tribe>() { Tribe.Reptile };
			// SauriaSigils.Plugin.wildborn is also a static field read at this moment, so it must already hold
			// its registered trait.
			var traits = new List<Trait>() { SauriaSigils.Plugin.wildborn };
			string tailName = null;
			string evolveName = null;
			string iceCubeName = null;
			// Traits is the sixteenth positional argument, and here it carries the one-element
			// list rather than null.
			CardInfo Procompsognathus = SimpleCard(cardName, cardDisplayedName, attack, health, metaCats, description, bloodCost, bonesCost, energyCost, abilities, artwork, emission, pixel, null, tribes, traits, tailName, evolveName, defaultEvolutionName, evolveTurns, iceCubeName, specialAbilities);
		}
	}
}
