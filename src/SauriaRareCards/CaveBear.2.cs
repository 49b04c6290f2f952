/*
 * Defines the rare Cave Bear card, a 3/7 costing 9 energy with no sigils or tribes. Its only
 * effect is the CBear special ability from SauriaCardsSpec. Every field goes to
 * SigilSetupUtility.SimpleCard in the same positional order used for the other cards.
 */
using System.Collections.Generic;
using UnityEngine;
using APIPlugin;
using InscryptionAPI.Sigils;
using InscryptionAPI.Card;
using DiskCardGame;
using SauriaSigils;

namespace SauriaRareCards
{
    internal static class CaveBear
	{
		public static void Init()
		{
			string name = "CBear";
			string rulebookname = "Cave Bear";
			string rulebookDescription = null;
			int baseAttack = 3;
			int baseHealth = 7;
			string flavor = "The reclusive Cave Bear. Though it may not be a vicious predator, it gives shelter to a fair share of beasts craving flesh.";
			int bonesCost = 0;
			int energyCost = 9;
			int bloodCost = 0;
			int PixelPortrait = 1;
			Texture2D texture = SauriaCardsMain.Tools.LoadTexture("Sauria_CBear.png");
			Texture2D emission = SauriaCardsMain.Tools.LoadTexture("Sauria_CBear_emission.png");
			Texture2D pixelTexture = SauriaCardsMain.Tools.LoadTexture("Sauria_CBearP.png");
			// Only the Rare category is set, matching the rare background in the appearance list
			// below.
			List<CardMetaCategory> metacategories = new List<CardMetaCategory>() { CardMetaCategory.Rare };
			List<Ability> abilities = null;
			List<SpecialTriggeredAbility> specialSigils = new List<SpecialTriggeredAbility>()
			{
				SauriaCardsSpec.CBear.ability
			};
			List<Tribe> tribes = null;
			List<Trait> traits = null;
			string SpecialAbilityTextureName = null;
			string appearancebehaviorsource = null;
			string AttackSound = null;
			List<CardAppearanceBehaviour.Appearance> appearances = new List<CardAppearanceBehaviour.Appearance>()
			{
				CardAppearanceBehaviour.Appearance.RareCardBackground
			};
			// Unlike the common cards, no extended property is added and no CardManager.Add call
			// follows here; SimpleCard's result is discarded.
			SigilSetupUtility.SimpleCard(name, rulebookname, baseAttack, baseHealth, metacategories, flavor, bonesCost, energyCost, bloodCost, abilities, texture, emission, pixelTexture, appearances, tribes, traits, SpecialAbilityTextureName, AttackSound, appearancebehaviorsource, PixelPortrait, rulebookDescription, specialSigils, SpecialStatIcon.None);
		}
	}
}
