using AllTheSigils;
using DiskCardGame;
using HarmonyLib;
using InscryptionAPI.Card;
using SauriaSigils;
using System.Collections.Generic;
using UnityEngine;

namespace SauriaCards
{
    internal static class Plushie2
    {
        public static void Init()
        {
			string name = "Stuffing";
			string displayname = "Stuffing";
			string title = null;
			int cost = 0;
			int damage = 1;
			string description = "All that's left of a toy.";
			int attack = 0;
			int health = 0;
			int dh = 0;
			int gbc = 1;
			Texture2D tex = SauriaCardsMain.Tools.LoadTexture("Sauria_Stuffing.png");
			Texture2D texture2 = null!;
			Texture2D pixelplayer = null!;
			List<CardMetaCategory> metaCategories = null!;
			// Null lists here leave the card with no sigils, special abilities, tribes or traits.
			List<Ability> abilities = null!;
			List<SpecialTriggeredAbility> specialabilities = null!;
			List<Tribe> tribes = null!;
			List<Trait> traits = null!;
			string gutoverride = null!;
			string custometransformer = "Sauria_Plushie";
			string AnimatedPortraitEmission = null!;
			List<CardAppearanceBehaviour.Appearance> appearancepath = new() { (CardAppearanceBehaviour.Appearance)2, (CardAppearanceBehaviour.Appearance)9 };
			// Stuffing transforms back into Plushie, and Plushie drops Stuffing, so the two cards
			// form a loop; change both files together.
			CardInfo card = SigilSetupUtility.SimpleCardPrep(name, displayname, cost, damage, metaCategories, description, attack, health, dh, abilities, tex, texture2, pixelplayer, appearancepath, tribes, traits, gutoverride, custometransformer, title, gbc, AnimatedPortraitEmission, specialabilities, default).SetExtendedProperty("CustomTransformerTransformation", "Sauria_Plushie");

			CardManager.Add("Sauria", card);
		}
    }
}
