/*
 * Builds the Tupandactylus rare card through SimpleCardPrep, sets a Sauria_Ptero property on the
 * returned card and registers it under "Sauria". Unlike the SauriaCards files, the property is set
 * in its own statement rather than chained onto the call, and no pool tag is applied.
 */
using DiskCardGame;
using SauriaCardsMain;
using SauriaSigils;
using System.Collections.Generic;
using InscryptionAPI.Card;

namespace SauriaRareCards
{
    internal static class Tupandactylus
    {
        public static void Init()
        {
			string name = "Tupe";
			string displayedName = "Tupandactylus";
			string defaultEvolutionName = null;
			int attack = 1;
			int hp = 3;
			string description = "The majestic Tupandactylus. Many flying creatures find themselves drawn to its exceptional crest.";
			int bloodCost = 2;
			int bonesCost = 0;
			int energyCost = 0;
			int evolveTurns = 1;
			var cardArt = Tools.LoadTexture("Sauria_Tupe.png");
			var cardArtEmission = Tools.LoadTexture("Sauria_Tupe_emission.png");
			var portraitTex = Tools.LoadTexture("Sauria_TupeP.png");
			var metaCategories = new List<CardMetaCategory> { CardMetaCategory.GBCPack };
			// Flying is given here as a sigil, whereas Troodon gets Flying as a trait instead.
			var sigils = new List<Ability> { NevernamedsSigils.Freefall.ability, Ability.Flying };
			List<SpecialTriggeredAbility> specAb = null;
			var tribes = new List<Tribe> { Tribe.Reptile };
			List<Trait> traits = null;
			string evolveName = null;
			string iceCubeName = null;
			string tailName = null;

			var ptvCoverageAppearances = new List<CardAppearanceBehaviour.Appearance> { CardAppearanceBehaviour.Appearance.PixelPortrait };


			var card = SigilSetupUtility.SimpleCardPrep(name, displayedName, attack, hp, metaCategories, description, bloodCost, bonesCost, energyCost, sigils,
				cardArt, cardArtEmission, portraitTex, ptvCoverageAppearances, tribes, traits, tailName, evolveName, defaultEvolutionName, evolveTurns, iceCubeName, specAb);

			// Sauria_Ptero is set on no other card in these files.
			card.SetExtendedProperty("Sauria_Ptero", "true");

			CardManager.Add("Sauria", card);
		}
    }
}
