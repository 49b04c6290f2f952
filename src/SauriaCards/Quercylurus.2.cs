/*
 * Builds the Quercylurus card and passes it to SigilSetupUtility.SimpleCard. It is the only card
 * here that fills the slot after the traits slot, where it passes a tail name, and it takes its
 * tribe from BundleOfTotems.
 */
using AllTheSigils;
using DiskCardGame;
using NevernamedsSigils;
using SauriaCardsMain;
using SauriaSigils;
using System.Collections.Generic;
using UnityEngine;

namespace SauriaCards
{
    static class Quercylurus
    {
        public static void Init()
        {
			string cardName = "Que";
			string cardNameComplete = "Quercylurus";
			string Excl = null;
			int cardAtk = 3;
			int cardCost = 3;
			string cardDesc = "Quercylurus, a massive beast resembling saber-toothed cats. It gnaws on the many bones of its numerous victims.";
			int cardHP = 3;
			int cardBlood = 0;
			int cardBone = 0;
			int cardDeath = 1;
			Texture2D tex = Tools.LoadTexture("Sauria_Que.png");
			Texture2D GBCtex = Tools.LoadTexture("Sauria_Que_emission.png");
			Texture2D pixelTex = Tools.LoadTexture("Sauria_QueP.png");
			List<CardMetaCategory> meta = new List<CardMetaCategory>()
					{ CardMetaCategory.ChoiceNode,
						CardMetaCategory.TraderOffer
					};
			// All three sigils are plugin static fields read when Init runs. None of them is a
			// built-in Ability member.
			List<Ability> abis = new List<Ability>()
					{ Bonelust.ability, 
						Dismember.ability, 
						BoneGift.ability
					};
			List<SpecialTriggeredAbility> spAbis = null;
			List<Tribe> tribes = new List<Tribe>()
					{ BundleOfTotems.Plugin.FelineTribe };
			// "Tail_Furry" is passed as the 17th argument, right after the null traits slot.
			// Moving it one place either way would send the string to a different parameter.
			string tail = "Tail_Furry";
			SigilSetupUtility.SimpleCard(cardName, cardNameComplete, cardAtk, cardCost, meta, cardDesc, cardHP, cardBlood, cardBone, abis, tex, GBCtex, pixelTex, null, tribes, null, tail, null, Excl, cardDeath, null, spAbis);
        }
    }
}
