/*
 * Builds the Stuffing card, the counterpart of the Raptor Plushie. Its evolution and
 * CustomTransformerTransformation both name "Sauria_Plushie", while the Plushie's tail and gut
 * overrides name this card, so the two cards refer to each other by registered name. Options it
 * does not use are passed to SimpleCardPrep as null, and the property is chained onto the returned
 * CardInfo before registration.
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
    internal static class Plushie2
    {
        public static void Init()
        {
			string name = "Stuffing";
			string displayname = "Stuffing";
			string defaultevolution = null;
			int attack = 0;
			int health = 1;
			string description = "All that's left of a toy.";
			int bloodcost = 0;
			int bonescost = 0;
			int energycost = 0;
			int evolveturns = 1;
			Texture2D tex = SauriaCardsMain.Tools.LoadTexture("Sauria_Stuffing.png");
			Texture2D emission = null!;
			Texture2D pixel = null!;
			List<CardMetaCategory> metaCategories = null!;
			List<Ability> abilities = null!;
			List<SpecialTriggeredAbility> specialabilities = null!;
			List<Tribe> tribes = null!;
			List<Trait> traits = null!;
			string tail = null!;
			string evolution = "Sauria_Plushie";
			string icecube = null!;
			// These appearance values are cast straight from integers, so what they select depends
			// on the game's Appearance enum.
			List<CardAppearanceBehaviour.Appearance> appearances = new() { (CardAppearanceBehaviour.Appearance)2, (CardAppearanceBehaviour.Appearance)9 };
			CardInfo card = SigilSetupUtility.SimpleCardPrep(name, displayname, attack, health, metaCategories, description, bloodcost, bonescost, energycost, abilities, tex, emission, pixel, appearances, tribes, traits, tail, evolution, defaultevolution, evolveturns, icecube, specialabilities, default).SetExtendedProperty("CustomTransformerTransformation", "Sauria_Plushie");

			CardManager.Add("Sauria", card);
		}
    }
}
