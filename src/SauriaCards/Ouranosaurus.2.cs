/*
 * Builds the "Ou" card from local stat, art and sigil values, tags it for the Hadro pool through
 * an extended property, then registers it under the "Sauria" prefix. The CardInfo returned by
 * SimpleCardPrep is tagged before CardManager.Add, so the card is registered already carrying the
 * flag.
 */
using DiskCardGame;
using InscryptionAPI.Card;
using InscryptionAPI.Helpers;
using Sigils;
using SauriaSigils;
using System.Collections.Generic;

namespace SauriaCards
{
	internal static class Ouranosaurus
	{
		public static void Init()
		{
			string name = "Ou";
			string title = "Ouranosaurus";
			string altTitle = null;
			int health = 1;
			int bells = 3;
			string desc = "Though it is not an outstanding fighter, this Ouranosaurus encourages its comrades to fight with greater strength.";
			int attack = 2;
			int blood = 0;
			int horns = 0;
			int tier = 1;
			// Texture names are string literals, not built from name, so changing name leaves
			// these asset paths as they are.
			var art = SauriaCardsMain.Tools.LoadTexture("Sauria_Ou.png");
			var art_emission = SauriaCardsMain.Tools.LoadTexture("Sauria_Ou_emission.png");
			var pixelArt = SauriaCardsMain.Tools.LoadTexture("Sauria_OuP.png");
			var metas = new List<CardMetaCategory> { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };
			// Pairs LatchDrain with BuffNeighbours, matching the description of strengthening
			// comrades while fighting weakly.
			var abilities = new List<Ability> { Ability.LatchDrain, Ability.BuffNeighbours };
			List<SpecialTriggeredAbility> triggeredAbilities = null;
			var tribes = new List<Tribe> { Tribe.Reptile };
			List<Trait> traits = null;
			string evo = null;
			string evoName = null;
			string evoPortrait = null;
			List<CardAppearanceBehaviour.Appearance> decals = null;

			// Arguments are positional and several share the type int or string, so a swapped pair
			// still compiles and silently changes the card.
			CardInfo NewCard = SigilSetupUtility.SimpleCardPrep(name, title, health, bells, metas, desc, attack, blood, horns, abilities, art, art_emission, pixelArt, decals, tribes, traits, evo, evoName, altTitle, tier, evoPortrait, triggeredAbilities, SpecialStatIcon.None);
			// The stored value is the string "true", not a bool.
			NewCard.SetExtendedProperty("Sauria_HadroPool", "true");
			CardManager.Add("Sauria", NewCard);
		}
	}
}
