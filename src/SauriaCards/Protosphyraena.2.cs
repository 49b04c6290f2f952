/*
 * Builds the Protosphyraena card from locals and passes them by position to
 * SigilSetupUtility.SimpleCard. Unlike the other cards here, its tribe comes from the
 * BundleOfTotems plugin rather than the built-in Tribe enum.
 */
using BundleOfTotems;
using DiskCardGame;
using NevernamedsSigils;
using SauriaCardsMain;
using SauriaSigils;
using System.Collections.Generic;
using UnityEngine;

namespace SauriaCards
{
    static class Protosphyraena
    {
        public static void Init()
        {
			string cardName = "Protos";
			string cardNameComplete = "Protosphyraena";
			string Excl = null;
			int cardAtk = 2;
			int cardCost = 1;
			string cardDesc = "Protosphyraena, a lightning-fast predator that cleaves its prey in half with its extended snout.";
			int cardHP = 2;
			int cardBlood = 0;
			int cardBone = 0;
			int cardDeath = 1;
			Texture2D tex = Tools.LoadTexture("Sauria_Protos.png");
			Texture2D GBCtex = Tools.LoadTexture("Sauria_Protos_emission.png");
			Texture2D pixelTex = Tools.LoadTexture("Sauria_ProtosP.png");
			List<CardMetaCategory> meta = new List<CardMetaCategory>() 
					{ CardMetaCategory.ChoiceNode,
						CardMetaCategory.TraderOffer
					};
			// Cleaving.ability is a plugin static field, while Ability.Sharp is a built-in enum
			// member.
			List<Ability> abis = new List<Ability>()
					{ Cleaving.ability,
						Ability.Sharp
					};
			List<SpecialTriggeredAbility> spAbis = null;
			// AquaticTribe is a static field read when Init runs, so BundleOfTotems must have set
			// it before this point, or the card gets whatever the field holds at that moment.
			List<Tribe> tribes = new List<Tribe>()
					{ BundleOfTotems.Plugin.AquaticTribe };
			SigilSetupUtility.SimpleCard(cardName, cardNameComplete, cardAtk, cardCost, meta, 
				cardDesc, cardHP, cardBlood, cardBone, abis, tex, GBCtex, pixelTex, null, tribes, 
				null, null, null, Excl, cardDeath, null, spAbis);
        }
    }
}
