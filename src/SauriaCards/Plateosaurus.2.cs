/*
 * Builds the Plateosaurus card in Init. Its stats, description, three textures, categories,
 * sigils, special ability and tribe go into locals, and one positional call to
 * SigilSetupUtility.SimpleCard consumes them all. Init returns nothing and stores nothing, so the
 * card exists only through that call.
 */
using DiskCardGame;
using SauriaCardsMain;
using SauriaCardsSpec;
using SauriaSigils;
using System.Collections.Generic;
using UnityEngine;

namespace SauriaCards
{
    static class Plateosaurus
    {
        public static void Init()
        {
			string cardName = "Plate";
			string cardNameComplete = "Plateosaurus";
			string Excl = null;
			int cardAtk = 1;
			int cardCost = 4;
			string cardDesc = "Plateosaurus, one of the first titans to roam the land. Though its descendants have far surpassed its size, it is by no means small.";
			int cardHP = 0;
			int cardBlood = 6;
			int cardBone = 0;
			int cardDeath = 1;
			// Each texture name comes from the short name, for example "Sauria_Plate.png",
			// "Sauria_Plate_emission.png" and "Sauria_PlateP.png", which go to the tex, GBCtex and
			// pixelTex slots in that order.
			Texture2D tex = Tools.LoadTexture("Sauria_Plate.png");
			Texture2D GBCtex = Tools.LoadTexture("Sauria_Plate_emission.png");
			Texture2D pixelTex = Tools.LoadTexture("Sauria_PlateP.png");
			List<CardMetaCategory> meta = new List<CardMetaCategory>()
					{ CardMetaCategory.ChoiceNode,
						CardMetaCategory.TraderOffer
					};
			List<Ability> abis = new List<Ability>()
					{ Protective.ability,
						Ability.SplitStrike
					};
			// Sauropod.ability is a static field read when Init runs, so it holds whatever its
			// class set by then. It is passed in the last argument slot, apart from abis.
			List<SpecialTriggeredAbility> spAbis = new List<SpecialTriggeredAbility>()
					{ Sauropod.ability };
			List<Tribe> tribes = new List<Tribe>()
					{ Tribe.Reptile
					};
			SigilSetupUtility.SimpleCard(cardName, cardNameComplete, cardAtk, cardCost, meta, cardDesc, cardHP, cardBlood, cardBone, abis, tex, GBCtex, pixelTex, null, tribes, null, null, null, Excl, cardDeath, null, spAbis);
        }
    }
}
