/*
 * Defines the Pachycephalosaurus card with the void_Ram and Territorial sigils. It flags the card
 * for the Theropod pool and registers it under the "Sauria" prefix, tagging the returned CardInfo
 * before it is added.
 */
using DiskCardGame;
using InscryptionAPI.Card;
using InscryptionAPI.Helpers;
using Sigils;
using SauriaSigils;
using AllTheSigils;
using System.Collections.Generic;

namespace SauriaCards
{
	internal static class Pachycephalosaurus
	{
		public static void Init()
		{
			string name = "Pachy";
			string title = "Pachycephalosaurus";
			string altTitle = null;
			int health = 1;
			int bells = 2;
			string desc = "The stubborn Pachycephalosaurus. It will attack anything that intrudes upon its territory regardless of size.";
			int attack = 1;
			int blood = 2;
			int horns = 0;
			int tier = 1;
			var art = SauriaCardsMain.Tools.LoadTexture("Sauria_Pachy.png");
			var art_emission = SauriaCardsMain.Tools.LoadTexture("Sauria_Pachy_emission.png");
			var pixelArt = SauriaCardsMain.Tools.LoadTexture("Sauria_PachyP.png");
			var metas = new List<CardMetaCategory> { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };
			// Territorial is written with its full SauriaSigils namespace, while void_Ram relies
			// on the AllTheSigils using directive. Both are Ability values read at the moment Init
			// runs.
			var abilities = new List<Ability> { void_Ram.ability, SauriaSigils.Territorial.ability };
			List<SpecialTriggeredAbility> triggeredAbilities = null;
			var tribes = new List<Tribe> { Tribe.Reptile };
			List<Trait> traits = null;
			string evo = null;
			string evoName = null;
			string evoPortrait = null;
			List<CardAppearanceBehaviour.Appearance> decals = null;

			// Health 1 and attack 1 reach SimpleCardPrep by position, not by name, so the order of
			// the arguments decides which stat each value sets.
			CardInfo NewCard = SigilSetupUtility.SimpleCardPrep(name, title, health, bells, metas, desc, attack, blood, horns, abilities, art, art_emission, pixelArt, decals, tribes, traits, evo, evoName, altTitle, tier, evoPortrait, triggeredAbilities, SpecialStatIcon.None);
			// This is the same Theropod key that Oviraptor sets, not the Hadro or Ceratops key.
			NewCard.SetExtendedProperty("Sauria_TheropodPool", "true");
			CardManager.Add("Sauria", NewCard);
		}
	}
}
