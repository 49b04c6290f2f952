/*
 * Defines the Pachyrhinosaurus card with the Concerned and Avenging sigils and the Reptile tribe,
 * marks it for the Ceratops pool, and adds it to the "Sauria" set. The returned CardInfo is tagged
 * before CardManager.Add, so the card is stored already carrying the flag.
 */
using DiskCardGame;
using InscryptionAPI.Card;
using InscryptionAPI.Helpers;
using Sigils;
using SauriaSigils;
using System.Collections.Generic;

namespace SauriaCards
{
	internal static class Pachyrhinosaurus
	{
		public static void Init()
		{
			string name = "Pach";
			string title = "Pachyrhinosaurus";
			string altTitle = null;
			int health = 2;
			int bells = 3;
			string desc = "The nomadic Pachyrhinosaurus. It lost many brothers during its travels. It cannot bear to lose more.";
			int attack = 2;
			int blood = 0;
			int horns = 0;
			int tier = 1;
			var art = SauriaCardsMain.Tools.LoadTexture("Sauria_Pach.png");
			var art_emission = SauriaCardsMain.Tools.LoadTexture("Sauria_Pach_emission.png");
			var pixelArt = SauriaCardsMain.Tools.LoadTexture("Sauria_PachP.png");
			var metas = new List<CardMetaCategory> { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };
			// Both sigils resolve through the using directives. Since Sigils and SauriaSigils are
			// both imported, a same-named type in both would make these references ambiguous.
			var abilities = new List<Ability> { Concerned.ability, Avenging.ability };
			List<SpecialTriggeredAbility> triggeredAbilities = null;
			var tribes = new List<Tribe> { Tribe.Reptile };
			List<Trait> traits = null;
			string evo = null;
			string evoName = null;
			string evoPortrait = null;
			List<CardAppearanceBehaviour.Appearance> decals = null;

			CardInfo NewCard = SigilSetupUtility.SimpleCardPrep(name, title, health, bells, metas, desc, attack, blood, horns, abilities, art, art_emission, pixelArt, decals, tribes, traits, evo, evoName, altTitle, tier, evoPortrait, triggeredAbilities, SpecialStatIcon.None);
			// Among the cards defined here, only this one uses the "Sauria_CeratopsPool" key.
			NewCard.SetExtendedProperty("Sauria_CeratopsPool", "true");
			CardManager.Add("Sauria", NewCard);
		}
	}
}
