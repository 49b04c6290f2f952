/*
 * Builds the Pterodaustro card. SimpleCardPrep turns the locals into a CardInfo,
 * SetExtendedProperty tags it with "Sauria_Ptero" as the string "true", and CardManager.Add
 * registers it under "Sauria".
 */
using BepInEx.Bootstrap;
using DiskCardGame;
using InscryptionAPI.Card;
using NevernamedsSigils;
using SauriaCardsMain;
using SauriaSigils;
using System.Collections.Generic;
using UnityEngine;

namespace SauriaCards
{
    static class Pterodaustro
    {
        public static void Init()
        {
			string cardName = "Pteroda";
			string cardNameComplete = "Pterodaustro";
			string Excl = null;
			int cardAtk = 0;
			int cardCost = 2;
			string cardDesc = "...No, I did not fabricate this creature. Even the most bizarre forms can serve their own purposes.";
			int cardHP = 0;
			int cardBlood = 4;
			int cardBone = 0;
			int cardDeath = 1;
			Texture2D tex = Tools.LoadTexture("Sauria_Pteroda.png");
			Texture2D GBCtex = Tools.LoadTexture("Sauria_Pteroda_emission.png");
			Texture2D pixelTex = Tools.LoadTexture("Sauria_PterodaP.png");
			List<CardMetaCategory> meta = new List<CardMetaCategory>()
					{ CardMetaCategory.ChoiceNode,
						CardMetaCategory.TraderOffer
					};
			// There are three sigils. Ability.Flying is a built-in enum member, while
			// Waterbird.ability and FilterFeeder.ability are static fields read when Init runs, so
			// their classes must have set them first.
			List<Ability> abis = new List<Ability>()
					{ Waterbird.ability,
						Ability.Flying,
						FilterFeeder.ability
					};
			List<SpecialTriggeredAbility> spAbis = null;
			List<Tribe> tribes = new List<Tribe>()
					{ Tribe.Reptile };
			CardInfo pteroda = SigilSetupUtility.SimpleCardPrep(cardName, cardNameComplete, cardAtk, cardCost, meta, 
				cardDesc, cardHP, cardBlood, cardBone, abis, tex, GBCtex, pixelTex, null, tribes, null, null, null, 
				Excl, cardDeath, null, spAbis);
            // Uses the same key and value as Pteranodon and Quetzalcoatlus, and is set before Add
            // so the card is registered with the tag in place.
            CardExtensions.SetExtendedProperty(pteroda, "Sauria_Ptero", "true");
            CardManager.Add("Sauria", pteroda);
        }
    }
}
