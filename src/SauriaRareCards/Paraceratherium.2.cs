/*
 * Defines the rare Paraceratherium card, a Hooved card whose Protective, Kindred and Tribe_Health
 * sigils come from three sigil sets. It is passed to SimpleCard with the rare background decal. No
 * CardInfo is kept, so unlike the common cards it gets no pool flag.
 */
using DiskCardGame;
using SauriaSigils;
using NevernamedsSigils;
using AllTheSigils;
using System.Collections.Generic;
using UnityEngine;
using InscryptionAPI.Pelts;

namespace SauriaRareCards
{
	internal static class Paraceratherium
	{
		public static void Init()
		{
			string name = "Parac";
			string title = "Paraceratherium";
			string altTitle = null;
			int health = 2;
			int bells = 6;
			string desc = "Paraceratherium, one of the largest mammals to set foot on land. Kindred beasts walk by its side.";
			int attack = 3;
			int blood = 0;
			int horns = 0;
			int tier = 1;
			var art = SauriaCardsMain.Tools.LoadTexture("Sauria_Parac.png");
			var art_emission = SauriaCardsMain.Tools.LoadTexture("Sauria_Parac_emission.png");
			var pixelArt = SauriaCardsMain.Tools.LoadTexture("Sauria_ParacP.png");
			// Rare is the only meta category, in place of the ChoiceNode and TraderOffer pair that
			// the common cards use.
			var metas = new List<CardMetaCategory> { CardMetaCategory.Rare };
			// Each sigil is fully qualified, so a same-named type in another imported sigil
			// namespace cannot make these references ambiguous.
			var abilities = new List<Ability> { SauriaSigils.Protective.ability, NevernamedsSigils.Kindred.ability, AllTheSigils.Tribe_Health.ability };
			List<SpecialTriggeredAbility> triggeredAbilities = null;
			var tribes = new List<Tribe> { Tribe.Hooved };
			List<Trait> traits = null;
			string evo = null;
			string evoName = null;
			string evoPortrait = null;
			var decals = new List<CardAppearanceBehaviour.Appearance> { CardAppearanceBehaviour.Appearance.RareCardBackground };

			SigilSetupUtility.SimpleCard(name, title, health, bells, metas, desc, attack, blood, horns, abilities, art, art_emission, pixelArt, decals, tribes, traits, evo, evoName, altTitle, tier, evoPortrait, triggeredAbilities, SpecialStatIcon.None);
		}
	}
}
