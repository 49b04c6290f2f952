/*
 * Builds the Protoceratops card in two stages. SimpleCardPrep turns the locals into a CardInfo,
 * SetExtendedProperty tags that CardInfo with the "Sauria_CeratopsPool" key, and CardManager.Add
 * registers the tagged result under "Sauria".
 */
using DiskCardGame;
using InscryptionAPI.Card;
using NevernamedsSigils;
using SauriaCardsMain;
using SauriaCardsSpec;
using SauriaSigils;
using System.Collections.Generic;
using UnityEngine;

namespace SauriaCards
{
    static class Protoceratops
    {
        public static void Init()
        {
			string cardName = "Proto";
			string cardNameComplete = "Protoceratops";
			string Excl = null;
			int cardAtk = 1;
			int cardCost = 2;
			string cardDesc = "This Protoceratops may not seem like a threat, but the ferocity it displays when desperate is a sight to behold.";
			int cardHP = 1;
			int cardBlood = 0;
			int cardBone = 0;
			int cardDeath = 1;
			Texture2D tex = Tools.LoadTexture("Sauria_Proto.png");
			Texture2D GBCtex = Tools.LoadTexture("Sauria_Proto_emission.png");
			Texture2D pixelTex = Tools.LoadTexture("Sauria_ProtoP.png");
			List<CardMetaCategory> meta = new List<CardMetaCategory>() 
					{ CardMetaCategory.ChoiceNode,
						CardMetaCategory.TraderOffer 
					};
			List<Ability> abis = new List<Ability>()
					{ SharpShot.ability };
			List<SpecialTriggeredAbility> spAbis = null;
			List<Tribe> tribes = new List<Tribe>()
					{ Tribe.Reptile };
			// SetExtendedProperty returns the CardInfo, so the tag is applied inside this
			// expression and proto already carries it when it reaches CardManager.Add. The value
			// is the string "true", not a bool.
			CardInfo proto = CardExtensions.SetExtendedProperty(SigilSetupUtility.SimpleCardPrep(
				cardName, cardNameComplete, cardAtk, cardCost, meta, cardDesc, cardHP, cardBlood,
				cardBone, abis, tex, GBCtex, pixelTex, null, tribes, null, null, null, 
				Excl, cardDeath, null, spAbis),"Sauria_CeratopsPool","true");
			CardManager.Add("Sauria", proto);
		}
    }
}
