/*
 * Builds the Prongdeer card from locals and hands them to SigilSetupUtility.SimpleCard in one
 * positional call. Its single sigil is Wounding.ability and its tribe is Hooved.
 */
using DiskCardGame;
using SauriaCardsMain;
using SauriaSigils;
using System.Collections.Generic;
using UnityEngine;

namespace SauriaCards
{
    static class Prongdeer
    {
        public static void Init()
        {
			string cardName = "Prong";
			string cardNameComplete = "Prongdeer";
			string Excl = null;
			int cardAtk = 1;
			int cardCost = 2;
			string cardDesc = "Prongdeer, a relatively small horned creature with an ill-fitting pair of fangs. They are not just for show, however.";
			int cardHP = 1;
			int cardBlood = 0;
			int cardBone = 0;
			int cardDeath = 1;
			Texture2D tex = Tools.LoadTexture("Sauria_Prong.png");
			Texture2D GBCtex = Tools.LoadTexture("Sauria_Prong_emission.png");
			Texture2D pixelTex = Tools.LoadTexture("Sauria_ProngP.png");
			List<CardMetaCategory> meta = new List<CardMetaCategory>()
					{ CardMetaCategory.ChoiceNode,
						CardMetaCategory.TraderOffer
					};
			List<Ability> abis = new List<Ability>()
					{ Wounding.ability };
			List<SpecialTriggeredAbility> spAbis = null;
			List<Tribe> tribes = new List<Tribe>()
					{ Tribe.Hooved };
			// Arguments match by position. After pixelTex come a null appearance slot, tribes,
			// three nulls, Excl, cardDeath, another null and spAbis, so swapping two int locals
			// would still compile but change the card.
			SigilSetupUtility.SimpleCard(cardName, cardNameComplete, cardAtk, cardCost, meta, cardDesc, cardHP, cardBlood, cardBone, abis, tex, GBCtex, pixelTex, null, tribes, null, null, null, Excl, cardDeath, null, spAbis);
        }
    }
}
