/*
 * Builds the Raptor Plushie card and registers it under the "Sauria" prefix. Its stats, textures,
 * one sigil, the Raptor special ability, tribes and the Pelt trait are gathered as locals and
 * passed by position to SigilSetupUtility.SimpleCardPrep. The returned CardInfo then gets extended
 * properties naming the Stuffing and Deinon cards before CardManager.Add registers it.
 */
using AllTheSigils;
using DiskCardGame;
using HarmonyLib;
using InscryptionAPI.Card;
using SauriaSigils;
using System.Collections.Generic;
using UnityEngine;

namespace SauriaCards
{
    internal static class Plushie
    {
        public static void Init()
        {
			string name = "Plushie";
			string displayname = "Raptor Plushie";
			string defaultevolution = null;
			int attack = 0;
			int health = 1;
			string description = "A cute little toy, nothing more.";
			int bloodcost = 0;
			int bonescost = 0;
			int energycost = 0;
			int evolveturns = 1;
			Texture2D tex = SauriaCardsMain.Tools.LoadTexture("Sauria_Plushie.png");
			Texture2D emission = SauriaCardsMain.Tools.LoadTexture("Sauria_Plushie_emission.png");
			Texture2D pixel = SauriaCardsMain.Tools.LoadTexture("Sauria_PlushieP.png");
			List<CardMetaCategory> metaCategories = null!;
			List<Ability> abilities = new() { NevernamedsSigils.ExplodingCorpseCustom.ability };
			List<SpecialTriggeredAbility> specialabilities = new() { Raptor.ability };
			List<Tribe> tribes = new() { Tribe.Reptile, Tribe.Bird };
			List<Trait> traits = new() { Trait.Pelt };
			string tail = "Sauria_Stuffing";
			string evolution = "Sauria_Deinon";

			
			string icecube = null!;
			List<CardAppearanceBehaviour.Appearance> appearances = null!;
			// Arguments match by position only, so swapping two values of one type, such as attack
			// and health or blood and bone cost, still compiles but changes the card.
			CardInfo card = SigilSetupUtility.SimpleCardPrep(name, displayname, attack, health, metaCategories, description, bloodcost, bonescost, energycost, abilities, tex, emission, pixel, appearances, tribes, traits, tail, evolution, defaultevolution, evolveturns, icecube, specialabilities, default);
			// Three separate keys carry the same Stuffing name, so each of these properties reads
			// an identical value.
			card.SetExtendedProperty("DisembowelGutOverride", "Sauria_Stuffing");
			card.SetExtendedProperty("ExplodingCorpseGutOverride", "Sauria_Stuffing");
			card.SetExtendedProperty("GutSpewerGutOverride", "Sauria_Stuffing");
			// This names the same card as the evolution on the evolution line above.
			card.SetExtendedProperty("CustomTransformerTransformation", "Sauria_Deinon");

			CardManager.Add("Sauria", card);
		}
    }
}
