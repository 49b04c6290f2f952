/*
 * Defines the "Allo" reptile card (2 power, 3 health, 6 bones) and registers it under "Sauria". It
 * follows the same sequence as the other theropod cards: build with SimpleCardPrep, tag for the
 * theropod pool, then add.
 */
using System.Collections.Generic;
using UnityEngine;
using InscryptionAPI.Card;
using SauriaSigils;
using DiskCardGame;
using SauriaCardsMain;
namespace SauriaCards
{
	internal static class Allosaurus
	{
		public static void Init()
		{
			string name = "Allo";
			string name2 = "Allosaurus";
			string defaultEvolutionName = null;
			int attack = 2;
			int health = 3;
			string description = "This tenacious predator doesn't know when to stop its assault.";
			int bloodcost = 0;
			int bonescost = 6;
			int energycost = 0;
			int evolveTurns = 1;
			Texture2D tex = Tools.LoadTexture("Sauria_Allo.png");
			Texture2D emission = Tools.LoadTexture("Sauria_Allo_emission.png");
			Texture2D pixel = Tools.LoadTexture("Sauria_AlloP.png");
			SpecialStatIcon spi = SpecialStatIcon.None;
			List<CardMetaCategory> meta = new List<CardMetaCategory>
			{
                CardMetaCategory.ChoiceNode,
                CardMetaCategory.TraderOffer
			};
			// Persistent.ability is read from its static field when this list is built, so that
			// sigil must be registered before Init runs.
			List<Ability> list = new List<Ability>
			{
				Persistent.ability,
                Ability.DrawCopy
			};
			List<SpecialTriggeredAbility> specialAbilities = null;
			List<Tribe> tribes = new List<Tribe>
			{
				Tribe.Reptile
			};
			List<Trait> traits = null;
			string tailName = null;
			string evolveName = null;
			string iceCubeName = null;
			List<CardAppearanceBehaviour.Appearance> appear = null;
			// The arguments are positional. What each local means to SimpleCardPrep is set by
			// where it sits in this call, not by the local's name.
			CardInfo info = SigilSetupUtility.SimpleCardPrep(name, name2, attack, health, meta, description, bloodcost, bonescost, energycost, list, tex, emission, pixel, appear, tribes, traits, tailName, evolveName, defaultEvolutionName, evolveTurns, iceCubeName, specialAbilities, spi).SetExtendedProperty("Sauria_TheropodPool", "true");
            CardManager.Add("Sauria", info);
		}
	}
}
