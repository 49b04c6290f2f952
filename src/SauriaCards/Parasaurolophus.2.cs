/*
 * Defines the adult Parasaurolophus card, named "Para", with the void_Grazing and Backup sigils,
 * tags it for the Hadro pool and registers it under "Sauria". ParasaurolophusB refers to this card
 * through the plain string "Sauria_Para", so changing name here leaves that string unchanged.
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
	internal static class Parasaurolophus
	{
		public static void Init()
		{
			string name = "Para";
			string title = "Parasaurolophus";
			string altTitle = null;
			int health = 1;
			int bells = 5;
			string desc = "The peaceful Parasaurolophus. Its peculiar crest allows it to call upon its allies when in trouble.";
			int attack = 2;
			int blood = 0;
			int horns = 0;
			int tier = 1;
			var art = SauriaCardsMain.Tools.LoadTexture("Sauria_Para.png");
			var art_emission = SauriaCardsMain.Tools.LoadTexture("Sauria_Para_emission.png");
			var pixelArt = SauriaCardsMain.Tools.LoadTexture("Sauria_ParaP.png");
			var metas = new List<CardMetaCategory> { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };
			// Backup is taken by its full NevernamedsSigils path because no using directive for
			// that namespace appears here, unlike void_Grazing from AllTheSigils.
			var abilities = new List<Ability> { void_Grazing.ability, NevernamedsSigils.Backup.ability };
			List<SpecialTriggeredAbility> triggeredAbilities = null;
			var tribes = new List<Tribe> { Tribe.Reptile };
			List<Trait> traits = null;
			string evo = null;
			string evoName = null;
			string evoPortrait = null;
			List<CardAppearanceBehaviour.Appearance> decals = null;

			// The return value is kept, not discarded, so the pool flag can be set on it before
			// registration.
			CardInfo NewCard = SigilSetupUtility.SimpleCardPrep(name, title, health, bells, metas, desc, attack, blood, horns, abilities, art, art_emission, pixelArt, decals, tribes, traits, evo, evoName, altTitle, tier, evoPortrait, triggeredAbilities, SpecialStatIcon.None);
			NewCard.SetExtendedProperty("Sauria_HadroPool", "true");
			CardManager.Add("Sauria", NewCard);
		}
	}
}
