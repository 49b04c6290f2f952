/*
 * Defines the "OrnF" card: rare background, flipped artwork, the Valuable sigil, and no meta
 * categories. It goes through SimpleCard rather than SimpleCardPrep and keeps no CardInfo, so no
 * pool flag or CardManager.Add call appears here.
 */
using System.Collections.Generic;
using DiskCardGame;
using SauriaSigils;

namespace SauriaRareCards
{
	internal static class BeautifulFeather
	{
		public static void Init()
		{
			string name = "OrnF";
			string title = "Beautiful Feather";
			string altTitle = null;
			int health = 0;
			int bells = 1;
			string desc = "Dazzling.";
			int attack = 0;
			int blood = 0;
			int horns = 0;
			int tier = 1;
			var art = SauriaCardsMain.Tools.LoadTexture("Sauria_Feather.png");
			var art_emission = SauriaCardsMain.Tools.LoadTexture("Sauria_Feather_emission.png");
			var pixelArt = SauriaCardsMain.Tools.LoadTexture("Sauria_OrnP.png");
			List<CardMetaCategory> metas = null;
			var abilities = new List<Ability> { NevernamedsSigils.Valuable.ability };
			List<SpecialTriggeredAbility> triggeredAbilities = null;
			var tribes = new List<Tribe> { Tribe.Reptile, Tribe.Bird };
			List<Trait> traits = null;
			string evo = null;
			// "Sauria_Orn" is a plain string, so renaming that card does not update this
			// reference.
			string evoName = "Sauria_Orn";
			string evoPortrait = null;
			// Along with the rare background, it adds FlippedArtwork, which the other rare cards
			// here do not use.
			var decals = new List<CardAppearanceBehaviour.Appearance> { CardAppearanceBehaviour.Appearance.RareCardBackground, CardAppearanceBehaviour.Appearance.FlippedArtwork };

			SigilSetupUtility.SimpleCard(name, title, health, bells, metas, desc, attack, blood, horns, abilities, art, art_emission, pixelArt, decals, tribes, traits, evo, evoName, altTitle, tier, evoPortrait, triggeredAbilities, SpecialStatIcon.None);
		}
	}
}
