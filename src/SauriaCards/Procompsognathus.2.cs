using DiskCardGame;
using SauriaCardsMain;
using SauriaSigils;
using System.Collections.Generic;
using UnityEngine;
using AllTheSigils;

namespace SauriaCards
{
    static class Procompsognathus
    {
        public static void Init()
        {
			string cardName = "Proc";
			string cardNameComplete = "Procompsognathus";
			string Excl = null;
			int cardAtk = 1;
			int cardCost = 1;
			string cardDesc = "Procompsognathus, a tiny terror with a surprisingly potent venom. It's particularly fond of feasting on greedy old men.";
			int cardHP = 0;
			int cardBlood = 4;
			int cardBone = 0;
			int cardDeath = 1;
			Texture2D tex = Tools.LoadTexture("Sauria_Proc.png");
			Texture2D GBCtex = Tools.LoadTexture("Sauria_Proc_emission.png");
			Texture2D pixelTex = Tools.LoadTexture("Sauria_ProcP.png");
			List<CardMetaCategory> meta = new List<CardMetaCategory>()
			{ CardMetaCategory.ChoiceNode,
				CardMetaCategory.TraderOffer
			};
			// This sigil comes from the AllTheSigils library imported above, so that mod has to be
			// loaded for this card to work.
			List<Ability> abis = new List<Ability>()
			{ void_Toxin_Deadly.ability };
			List<SpecialTriggeredAbility> spAbis = null;
			List<Tribe> tribes = new List<Tribe>()
			{ Tribe.Reptile };
			// SauriaSigils.Plugin.wildborn is a static field read at this moment, so it must already
			// hold its registered trait.
			List<Trait> traits = new List<Trait>()
			{ SauriaSigils.Plugin.wildborn };
			// traits fills the slot right after tribes. The null slots around it must stay in
			// place, or the trait would land in the wrong parameter.
			SigilSetupUtility.SimpleCard(cardName, cardNameComplete, cardAtk, cardCost, meta, cardDesc, cardHP, cardBlood, cardBone, abis, tex, GBCtex, pixelTex, null, tribes, traits, null, null, Excl, cardDeath, null, spAbis);
		}
    }
}
