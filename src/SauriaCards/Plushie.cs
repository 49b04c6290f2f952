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
			string title = null;
			int cost = 0;
			int damage = 1;
			string description = "A cute little toy, nothing more.";
			int attack = 0;
			int health = 0;
			int dh = 0;
			int gbc = 1;
			Texture2D tex = SauriaCardsMain.Tools.LoadTexture("Sauria_Plushie.png");
			Texture2D texture2 = SauriaCardsMain.Tools.LoadTexture("Sauria_Plushie_emission.png");
			Texture2D pixelplayer = SauriaCardsMain.Tools.LoadTexture("Sauria_PlushieP.png");
			List<CardMetaCategory> metaCategories = null!;
			// Paired with the Raptor special ability below; the gut overrides further down decide
			// what this sigil leaves behind.
			List<Ability> abilities = new() { NevernamedsSigils.ExplodingCorpseCustom.ability };
			List<SpecialTriggeredAbility> specialabilities = new() { Raptor.ability };
			List<Tribe> tribes = new() { Tribe.Reptile, Tribe.Bird };
			List<Trait> traits = new() { Trait.Pelt };
			string gutoverride = "Sauria_Stuffing";
			string custometransformer = "Sauria_Deinon";

			
			string AnimatedPortraitEmission = null!;
			List<CardAppearanceBehaviour.Appearance> appearancepath = null!;
			CardInfo card = SigilSetupUtility.SimpleCardPrep(name, displayname, cost, damage, metaCategories, description, attack, health, dh, abilities, tex, texture2, pixelplayer, appearancepath, tribes, traits, gutoverride, custometransformer, title, gbc, AnimatedPortraitEmission, specialabilities, default);
			// The same stuffing card is set for every gut-dropping sigil key, so whichever of
			// those sigils fires, the card leaves Stuffing rather than that sigil's own default.
			card.SetExtendedProperty("DisembowelGutOverride", "Sauria_Stuffing");
			card.SetExtendedProperty("ExplodingCorpseGutOverride", "Sauria_Stuffing");
			card.SetExtendedProperty("GutSpewerGutOverride", "Sauria_Stuffing");
			// Stored again under the transformer's property key, with the same target as passed to
			// SimpleCardPrep above, so both paths agree on Deinon.
			card.SetExtendedProperty("CustomTransformerTransformation", "Sauria_Deinon");

			CardManager.Add("Sauria", card);
		}
    }
}
