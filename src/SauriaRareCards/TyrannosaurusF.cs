/*
 * Builds the feathered Tyrannosaurus rare card through SimpleCardPrep, marks it with Sauria_TRex
 * and registers it under "Sauria". It has no meta category of its own, so it is reached as
 * Yutyrannus's evolution target.
 */
using DiskCardGame;
using SauriaCardsMain;
using SauriaCardsSpec;
using SauriaSigils;
using System.Collections.Generic;
using InscryptionAPI.Card;

namespace SauriaRareCards
{
	internal static class TyrannosaurusF
	{
		/// <summary>
		/// Reached through Yu's evolveName "Sauria_TrexF".
		/// </summary>
		public static void Init()
		{
			string name = "TrexF";
			string displayedName = "Feathered Tyrannosaurus";
			string defaultEvolutionName = null;
			int attack = 3;
			int hp = 4;
			string description = "This whole...feather thing is getting out of hand. Have you considered that not every dinosaur was covered in them?";
			int bloodCost = 3;
			int bonesCost = 0;
			int energyCost = 0;
			int evolveTurns = 1;
			var cardArt = Tools.LoadTexture("Sauria_TrexF.png");
			var cardArtEmission = Tools.LoadTexture("Sauria_TrexF_emission.png");
			var portraitTex = Tools.LoadTexture("Sauria_TrexFP.png");
			// It is the only card in these files to pass null here. Of the routes shown in these
			// files, only Yutyrannus's evolution leads to it.
			List<CardMetaCategory> metaCategories = null;
			var sigils = new List<Ability> { NevernamedsSigils.Bonelust.ability };
			// FRex and Chicken are special triggered abilities, while Bonelust is the single
			// regular sigil.
			var specAb = new List<SpecialTriggeredAbility> { FRex.ability, Chicken.ability };
			// Reptile and Bird match the raptor cards rather than the adult Tyrannosaurus, which
			// is Reptile only.
			var tribes = new List<Tribe> { Tribe.Reptile, Tribe.Bird };
			List<Trait> traits = null;
			string evolveName = null;
			// The iceCubeName and tailName both hold "AP_Chicken", passed through unchanged to the
			// setup utility.
			string iceCubeName = "AP_Chicken";
			string tailName = "AP_Chicken";

			var ptvCoverageAppearances = new List<CardAppearanceBehaviour.Appearance> { CardAppearanceBehaviour.Appearance.PixelPortrait };


			var card = SigilSetupUtility.SimpleCardPrep(name, displayedName, attack, hp, metaCategories, description, bloodCost, bonesCost, energyCost, sigils,
				cardArt, cardArtEmission, portraitTex, ptvCoverageAppearances, tribes, traits, tailName, evolveName, defaultEvolutionName, evolveTurns, iceCubeName, specAb);

			// The same key is set on the adult, the hatchling and Yutyrannus, so all four share
			// the Sauria_TRex group.
			card.SetExtendedProperty("Sauria_TRex", "true");

			CardManager.Add("Sauria", card);
		}
	}
}
