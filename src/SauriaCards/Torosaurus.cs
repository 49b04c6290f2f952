/*
 * Registers the Torosaurus card. Init gathers stats, textures, sigils and tribe into locals and
 * passes them by position to SigilSetupUtility.SimpleCardPrep. It then tags the returned card with
 * Sauria_CeratopsPool set to the string "true" and adds it to CardManager under "Sauria". Nothing
 * is built until Init is called.
 */
using DiskCardGame;
using SauriaCardsMain;
using System.Collections.Generic;
using SauriaCardsSpec;
using SauriaSigils;
using InscryptionAPI.Card;

namespace SauriaCards
{
	internal static class Torosaurus
	{
		public static void Init()
		{
			string name = "Toro";
			string displayedName = "Torosaurus";
			string defaultEvolutionName = null;
			int attack = 0;
			int hp = 6;
			string description = "This elderly beast can hardly muster the will to retaliate. I advise against testing its patience, however.";
			int bloodCost = 0;
			// Bones cost of 7 with 0 attack. Its offensive role comes only from its sigils.
			int bonesCost = 7;
			int energyCost = 0;
			int evolveTurns = 1;
			var cardArt = Tools.LoadTexture("Sauria_Toro.png");
			var cardArtEmission = Tools.LoadTexture("Sauria_Toro_emission.png");
			var portraitTex = Tools.LoadTexture("Sauria_ToroP.png");
			// ChoiceNode and TraderOffer are the meta categories shared by every card in the
			// SauriaCards files, as opposed to the GBCPack used by the rare cards.
			var metaCategories = new List<CardMetaCategory> { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };
			var sigils = new List<Ability> { NevernamedsSigils.SharpShot.ability, NevernamedsSigils.Enraged.ability, NevernamedsSigils.Abstain.ability };
			List<SpecialTriggeredAbility> specAb = null;
			var tribes = new List<Tribe> { Tribe.Reptile };
			List<Trait> traits = null;
			string evolveName = null;
			string iceCubeName = null;
			string tailName = null;

			List<CardAppearanceBehaviour.Appearance> ptvCoverageAppearances = null;


			// The string "true" under Sauria_CeratopsPool is the same key and value set on both
			// Triceratops cards, so all three share the tag.
			var card = SigilSetupUtility.SimpleCardPrep(name, displayedName, attack, hp, metaCategories, description, bloodCost, bonesCost, energyCost, sigils,
				cardArt, cardArtEmission, portraitTex, ptvCoverageAppearances, tribes, traits, tailName, evolveName, defaultEvolutionName, evolveTurns, iceCubeName, specAb).SetExtendedProperty("Sauria_CeratopsPool", "true");

			CardManager.Add("Sauria", card);
		}
	}
}
