/*
 * Builds the rare Quetzalcoatlus card. SimpleCardPrep turns the locals into a CardInfo,
 * SetExtendedProperty tags it with "Sauria_Ptero" set to "true", and CardManager.Add registers it
 * under "Sauria". This is the same sequence Pteranodon and Pterodaustro use, here with the Rare
 * category and a gold emission appearance.
 */
using AllTheSigils;
using DiskCardGame;
using InscryptionAPI.Card;
using NevernamedsSigils;
using SauriaCardsMain;
using SauriaSigils;
using System.Collections.Generic;
using UnityEngine;

namespace SauriaRareCards
{
    static class Quetzalcoatlus
    {
        public static void Init()
        {
			string cardName = "Quetz";
			string cardNameComplete = "Quetzalcoatlus";
			string Excl = null;
			int cardAtk = 3;
			int cardCost = 3;
			string cardDesc = "The terrible Quetzalcoatlus, an alarmingly massive ruler of skies with an appetite to match.";
			int cardHP = 3;
			int cardBlood = 0;
			int cardBone = 0;
			int cardDeath = 1;
			Texture2D tex = Tools.LoadTexture("Sauria_Quetz.png");
			Texture2D GBCtex = Tools.LoadTexture("Sauria_Quetz_emission.png");
			Texture2D pixelTex = Tools.LoadTexture("Sauria_QuetzP.png");
			List<CardMetaCategory> meta = new List<CardMetaCategory>()
					{ CardMetaCategory.Rare
					};
			// All three entries are static fields read when Init runs, so each must already hold
			// its assigned value. None of them is a built-in Ability member.
			List<Ability> abis = new List<Ability>()
					{ void_Swallower.ability,
						void_TakeOff_Bones.ability,
						Piercing.ability
					};
			List<SpecialTriggeredAbility> spAbis = null;
			List<Tribe> tribes = new List<Tribe>()
					{ Tribe.Reptile };
			// apps is declared after tribes but is still passed before it, because the call's
			// argument order, not the declaration order, decides the slot.
			List<CardAppearanceBehaviour.Appearance> apps = new List<CardAppearanceBehaviour.Appearance>()
					{ CardAppearanceBehaviour.Appearance.GoldEmission
					};
			CardInfo quetz = SigilSetupUtility.SimpleCardPrep(cardName, cardNameComplete, cardAtk, cardCost, meta, 
				cardDesc, cardHP, cardBlood, cardBone, abis, tex, GBCtex, pixelTex, apps, tribes, null, null, null, 
				Excl, cardDeath, null, spAbis);
            CardExtensions.SetExtendedProperty(quetz, "Sauria_Ptero", "true");
            CardManager.Add("Sauria", quetz);
        }
    }
}
