/*
 * Builds the Platybelodon card. Init fills locals with its numbers, description, textures,
 * categories, two plugin sigils and the Hooved tribe, then passes them by position to
 * SigilSetupUtility.SimpleCard, the only call with an effect.
 */
using DiskCardGame;
using NevernamedsSigils;
using SauriaCardsMain;
using SauriaSigils;
using System.Collections.Generic;
using UnityEngine;

namespace SauriaCards
{
    internal static class Platybelodon
    {
        public static void Init()
        {
			string cardName = "Plat";
			string cardNameComplete = "Platybelodon";
			string Excl = null;
			int cardAtk = 2;
			int cardCost = 3;
			string cardDesc = "Platybelodon, a beast so bizarre that few would believe it existed. It can use its unsightly skull to uproot obstacles in your path.";
			int cardHP = 2;
			int cardBlood = 0;
			int cardBone = 0;
			int cardDeath = 1;
			Texture2D tex = Tools.LoadTexture("Sauria_Plat.png");
			Texture2D GBCtex = Tools.LoadTexture("Sauria_Plat_emission.png");
			Texture2D pixelTex = Tools.LoadTexture("Sauria_PlatP.png");
			List<CardMetaCategory> meta = new List<CardMetaCategory>() 
					{ CardMetaCategory.ChoiceNode,
						CardMetaCategory.TraderOffer
					};
			// Landscaper.ability and BloodFromStone.ability are static fields read at this moment,
			// so their classes must already have assigned them.
			List<Ability> abis = new List<Ability>()
					{ Landscaper.ability,
						BloodFromStone.ability
					};
			// A null is passed as the final argument rather than an empty list, so this code gives
			// the card no special triggered ability.
			List<SpecialTriggeredAbility> spAbis = null;
			List<Tribe> tribes = new List<Tribe>()
					{ Tribe.Hooved };
			SigilSetupUtility.SimpleCard(cardName, cardNameComplete, cardAtk, cardCost, meta, cardDesc, cardHP, cardBlood, cardBone, abis, tex, GBCtex, pixelTex, null, tribes, null, null, null, Excl, cardDeath, null, spAbis);
        }
    }
}
