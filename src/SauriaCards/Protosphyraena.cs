/*
 * Creates the Protosphyraena card, a two-blood 2/1 with Cleaving and the base game's Submerge
 * sigil, and hands every field to SimpleCard. Its only tribe comes from another plugin rather than
 * from the Tribe enum.
 */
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
			string defaultEvolutionName = null;
			int attack = 2;
			int health = 1;
			string description = "Protosphyraena, a lightning-fast predator that cleaves its prey in half with its extended snout.";
			int bloodCost = 2;
			int bonesCost = 0;
			int energyCost = 0;
			int evolveTurns = 1;
			var artwork = Tools.LoadTexture("Sauria_Protos.png");
			var emission = Tools.LoadTexture("Sauria_Protos_emission.png");
			var pixel = Tools.LoadTexture("Sauria_ProtosP.png");
			var metaCats = new List<CardMetaCategory>() { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };
			var abilities = new List<DiskCardGame.Ability>() { Cleaving.ability, DiskCardGame.Ability.Submerge };
			List<SpecialTriggeredAbility> specialAbilities = null;
			// AquaticTribe is read from BundleOfTotems.Plugin, a namespace this file never
			// imports, so it is written fully qualified. That field must already hold its tribe
			// value when Init runs.
			var tribes = new List<Tribe>() { BundleOfTotems.Plugin.AquaticTribe };
			List<Trait> traits = null;
			string tailName = null;
			string evolveName = null;
			string iceCubeName = null;
			CardInfo Protosphyraena = SimpleCard(cardName, cardDisplayedName, attack, health, metaCats, description, bloodCost, bonesCost, energyCost, abilities, artwork, emission, pixel, null, tribes, traits, tailName, evolveName, defaultEvolutionName, evolveTurns, iceCubeName, specialAbilities);
		}
	}
}
