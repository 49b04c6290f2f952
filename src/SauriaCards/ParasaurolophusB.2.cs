/*
 * Defines the Parasaurolophus hatchling, named "ParaB", with BuffNeighbours and Retreat, flags it
 * for the Hadro pool and registers it under "Sauria". Its evoName points by string at the adult
 * card built in Parasaurolophus.Init, while evo and evoPortrait stay null.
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
	internal static class ParasaurolophusB
	{
		public static void Init()
		{
			string name = "ParaB";
			string title = "Parasaurolophus Hatchling";
			string altTitle = null;
			// health is 0 here, paired with attack 1. These locals go into SimpleCardPrep by
			// position, so their place in the call, not these names, decides which stat each one
			// sets.
			int health = 0;
			int bells = 2;
			string desc = "A meek Parasaurolophus hatchling. It has yet to develop a prominent crest to match its parents.";
			int attack = 1;
			int blood = 0;
			int horns = 0;
			int tier = 1;
			var art = SauriaCardsMain.Tools.LoadTexture("Sauria_ParaB.png");
			var art_emission = SauriaCardsMain.Tools.LoadTexture("Sauria_ParaB_emission.png");
			var pixelArt = SauriaCardsMain.Tools.LoadTexture("Sauria_ParaBP.png");
			var metas = new List<CardMetaCategory> { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };
			var abilities = new List<Ability> { Ability.BuffNeighbours, NevernamedsSigils.Retreat.ability };
			List<SpecialTriggeredAbility> triggeredAbilities = null;
			var tribes = new List<Tribe> { Tribe.Reptile };
			List<Trait> traits = null;
			string evo = null;
			// The "Sauria_" prefix is written out because this is a plain string, unlike the bare
			// "Para" name used when that card is built.
			string evoName = "Sauria_Para";
			string evoPortrait = null;
			List<CardAppearanceBehaviour.Appearance> decals = null;

			CardInfo NewCard = SigilSetupUtility.SimpleCardPrep(name, title, health, bells, metas, desc, attack, blood, horns, abilities, art, art_emission, pixelArt, decals, tribes, traits, evo, evoName, altTitle, tier, evoPortrait, triggeredAbilities, SpecialStatIcon.None);
			NewCard.SetExtendedProperty("Sauria_HadroPool", "true");
			CardManager.Add("Sauria", NewCard);
		}
	}
}
