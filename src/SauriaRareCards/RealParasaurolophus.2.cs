/*
 * Defines the rare "ParaD" card with an alternate title, the Ignition, FireResistant and Submerge
 * sigils, and the rare background. Unlike the other rare cards, it goes through SimpleCardPrep and
 * CardManager.Add. That lets it be flagged for the Hadro pool, which the common Parasaurolophus
 * cards also use.
 */
using System.Collections.Generic;
using DiskCardGame;
using SauriaSigils;
using InscryptionAPI.Card;
using NevernamedsSigils;

namespace SauriaRareCards
{
	internal static class RealParasaurolophus
	{
		public static void Init()
		{
			string name = "ParaD";
			string title = "Real Parasaurolophus";
			// Among the cards defined here, this is the only non-null altTitle.
			string altTitle = "Definitely Real Parasaurolophus";
			int health = 1;
			int bells = 4;
			string desc = "Parasaurolophus, a dragon with a bizarre appearance. It produces flames by igniting the fuel stored in its crest via flint-like teeth.";
			int attack = 2;
			int blood = 0;
			int horns = 0;
			int tier = 1;
			var art = SauriaCardsMain.Tools.LoadTexture("Sauria_ParaD.png");
			var art_emission = SauriaCardsMain.Tools.LoadTexture("Sauria_ParaD_emission.png");
			var pixelArt = SauriaCardsMain.Tools.LoadTexture("Sauria_ParaDP.png");
			var metas = new List<CardMetaCategory> { CardMetaCategory.Rare };
			// Two sigils come from NevernamedsSigils by full name, while Submerge is a member of
			// the built-in Ability enum.
			var abilities = new List<Ability> { NevernamedsSigils.Ignition.ability, NevernamedsSigils.FireResistant.ability, Ability.Submerge };
			List<SpecialTriggeredAbility> triggeredAbilities = null;
			var tribes = new List<Tribe> { Tribe.Reptile };
			List<Trait> traits = null;
			string evo = null;
			string evoName = null;
			string evoPortrait = null;
			var decals = new List<CardAppearanceBehaviour.Appearance> { CardAppearanceBehaviour.Appearance.RareCardBackground };

			CardInfo NewCard = SigilSetupUtility.SimpleCardPrep(name, title, health, bells, metas, desc, attack, blood, horns, abilities, art, art_emission, pixelArt, decals, tribes, traits, evo, evoName, altTitle, tier, evoPortrait, triggeredAbilities, SpecialStatIcon.None);
			// The flag is set before CardManager.Add, so the registered card carries both the Rare
			// category and the Hadro pool membership.
			NewCard.SetExtendedProperty("Sauria_HadroPool", "true");
			CardManager.Add("Sauria", NewCard);
		}
	}
}
