/*
 * Defines the Titanosaurus rare card and passes it straight to SigilSetupUtility.SimpleCard. This
 * file keeps no card reference, sets no extended property and makes no CardManager.Add call of its
 * own.
 */
using DiskCardGame;
using SauriaCardsSpec;
using SauriaCardsMain;
using SauriaSigils;
using System.Collections.Generic;

namespace SauriaRareCards
{
    internal static class Titanosaurus
    {
        public static void Init()
        {
			string name = "Titano";
			string displayedName = "Titanosaurus";
			string defaultEvolutionName = null;
			int attack = 2;
			int hp = 20;
			string description = "Life was not meant to reach such sizes on land. This titan bears more resemblance to a force of nature than a beast.";
			int bloodCost = 4;
			int bonesCost = 15;
			int energyCost = 0;
			int evolveTurns = 1;
			var cardArt = Tools.LoadTexture("Sauria_Titano.png");
			var cardArtEmission = Tools.LoadTexture("Sauria_Titano_emission.png");
			var portraitTex = Tools.LoadTexture("Sauria_TitanoP.png");
			// GBCPack is its only meta category. It is shared by the other rare cards except the
			// feathered Tyrannosaurus, which passes none.
			var metaCategories = new List<CardMetaCategory> { CardMetaCategory.GBCPack };
			var sigils = new List<Ability> { Quake.ability, NevernamedsSigils.SplashDamage.ability, NevernamedsSigils.Giant.ability, Ability.BuffEnemy};
			// Sauropod and Titano are passed as special triggered abilities, separate from the
			// four regular sigils listed above.
			var specAb = new List<SpecialTriggeredAbility> { Sauropod.ability, Titano.ability };
			var tribes = new List<Tribe> { Tribe.Reptile };
			List<Trait> traits = null;
			string evolveName = null;
			string iceCubeName = null;
			string tailName = null;

			// PixelPortrait is the single appearance listed, the same one every file under
			// SauriaRareCards passes.
			var ptvCoverageAppearances = new List<CardAppearanceBehaviour.Appearance> { CardAppearanceBehaviour.Appearance.PixelPortrait };


			SigilSetupUtility.SimpleCard(name, displayedName, attack, hp, metaCategories, description, bloodCost, bonesCost, energyCost, sigils,
				cardArt, cardArtEmission, portraitTex, ptvCoverageAppearances, tribes, traits, tailName, evolveName, defaultEvolutionName, evolveTurns, iceCubeName, specAb);

		}
    }
}
