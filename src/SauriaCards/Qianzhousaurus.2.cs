/*
 * Builds the Qianzhousaurus card. SimpleCardPrep makes a CardInfo from the locals, two
 * SetExtendedProperty calls tag it, and CardManager.Add registers it under "Sauria". It is the
 * only card here that carries two extended properties.
 */
using DiskCardGame;
using InscryptionAPI.Card;
using NevernamedsSigils;
using SauriaCardsMain;
using SauriaSigils;
using System.Collections.Generic;
using UnityEngine;

namespace SauriaCards
{
    static class Qianzhousaurus
    {
        public static void Init()
        {
			string cardName = "Qia";
			string cardNameComplete = "Qianzhousaurus";
			string Excl = null;
			int cardAtk = 2;
			int cardCost = 2;
			string cardDesc = "The ambitious Qianzhousaurus. Though yet to reach the true King's might, it has potential for growth.";
			int cardHP = 1;
			int cardBlood = 4;
			int cardBone = 0;
			int cardDeath = 1;
			Texture2D tex = Tools.LoadTexture("Sauria_Qia.png");
			Texture2D GBCtex = Tools.LoadTexture("Sauria_Qia_emission.png");
			Texture2D pixelTex = Tools.LoadTexture("Sauria_QiaP.png");
			List<CardMetaCategory> meta = new List<CardMetaCategory>()
					{ CardMetaCategory.ChoiceNode,
						CardMetaCategory.TraderOffer
					};
			// Fervor.ability and Enduring.ability come from sigil classes outside this namespace
			// and are read from their static fields when Init runs.
			List<Ability> abis = new List<Ability>()
					{ Fervor.ability,
						Enduring.ability
					};
			List<SpecialTriggeredAbility> spAbis = null;
			List<Tribe> tribes = new List<Tribe>()
					{ Tribe.Reptile };
			CardInfo qia = SigilSetupUtility.SimpleCardPrep(cardName, cardNameComplete, cardAtk, cardCost, meta, 
				cardDesc, cardHP, cardBlood, cardBone, abis, tex, GBCtex, pixelTex, null, tribes, null, null, null, 
				Excl, cardDeath, null, spAbis);
            // Each call sets a different key, "Sauria_TheropodPool" and then "Sauria_TRex", both
            // with the string "true". Both come before CardManager.Add so the card is registered
            // with the two tags in place.
            CardExtensions.SetExtendedProperty(qia, "Sauria_TheropodPool", "true");
            CardExtensions.SetExtendedProperty(qia, "Sauria_TRex", "true");
            CardManager.Add("Sauria", qia);
        }
    }
}
