/*
 * Defines the Oviraptor card, with the ParentalCare sigil and both the Reptile and Bird tribes,
 * flags it for the Theropod pool and registers it in the "Sauria" set. Unlike most of these cards,
 * it fills all three evo fields, naming other cards by "Sauria_"-prefixed strings that the
 * compiler cannot check.
 */
using DiskCardGame;
using InscryptionAPI.Card;
using InscryptionAPI.Helpers;
using Sigils;
using SauriaSigils;
using System.Collections.Generic;

namespace SauriaCards
{
	internal static class Oviraptor
	{
		public static void Init()
		{
			string name = "Oviraptor";
			string title = "Oviraptor";
			string altTitle = null;
			int health = 1;
			int bells = 2;
			string desc = "Once thought to be a mere egg thief, this feathered fiend takes great care of its young.";
			int attack = 0;
			int blood = 4;
			int horns = 0;
			int tier = 1;
			var art = SauriaCardsMain.Tools.LoadTexture("Sauria_Oviraptor.png");
			var art_emission = SauriaCardsMain.Tools.LoadTexture("Sauria_Oviraptor_emission.png");
			var pixelArt = SauriaCardsMain.Tools.LoadTexture("Sauria_OviraptorP.png");
			var metas = new List<CardMetaCategory> { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };
			var abilities = new List<Ability> { ParentalCare.ability };
			List<SpecialTriggeredAbility> triggeredAbilities = null;
			var tribes = new List<Tribe> { Tribe.Reptile, Tribe.Bird };
			List<Trait> traits = null;
			// evo and evoPortrait share the string "Sauria_Egg" while evoName differs, and all
			// three are passed separately, so each can change on its own.
			string evo = "Sauria_Egg";
			string evoName = "Sauria_Giganto";
			string evoPortrait = "Sauria_Egg";
			List<CardAppearanceBehaviour.Appearance> decals = null;

			// This is a positional call, so int or string arguments can be swapped without a
			// compile error.
			CardInfo NewCard = SigilSetupUtility.SimpleCardPrep(name, title, health, bells, metas, desc, attack, blood, horns, abilities, art, art_emission, pixelArt, decals, tribes, traits, evo, evoName, altTitle, tier, evoPortrait, triggeredAbilities, SpecialStatIcon.None);
			// The flag value is the string "true". It is set before CardManager.Add, so the card
			// is registered already carrying it.
			NewCard.SetExtendedProperty("Sauria_TheropodPool", "true");
			CardManager.Add("Sauria", NewCard);
		}
	}
}
