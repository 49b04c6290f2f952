/*
 * Builds the Psittacosaurus card. SimpleCardPrep produces a CardInfo from the locals, that
 * CardInfo is tagged with "Sauria_CeratopsPool" set to "true", and CardManager.Add registers it
 * under "Sauria". Protoceratops.Init uses the same key and value.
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
    static class Psittacosaurus
    {
        public static void Init()
        {
			string cardName = "Psi";
			string cardNameComplete = "Psittacosaurus";
			string Excl = null;
			int cardAtk = 0;
			int cardCost = 1;
			string cardDesc = "The timid Psittacosaurus. Many beasts form bonds with this adorable creature. Few wish to see it hurt.";
			int cardHP = 1;
			int cardBlood = 0;
			int cardBone = 0;
			int cardDeath = 1;
			Texture2D tex = Tools.LoadTexture("Sauria_Psi.png");
			Texture2D GBCtex = Tools.LoadTexture("Sauria_Psi_emission.png");
			Texture2D pixelTex = Tools.LoadTexture("Sauria_PsiP.png");
			List<CardMetaCategory> meta = new List<CardMetaCategory>()
			{ CardMetaCategory.ChoiceNode,
				CardMetaCategory.TraderOffer
			};
			// Memento.ability is the only sigil and is read from its static field when Init runs.
			List<Ability> abis = new List<Ability>()
					{ Memento.ability };
			List<SpecialTriggeredAbility> spAbis = null;
			List<Tribe> tribes = new List<Tribe>()
					{ Tribe.Reptile };
			// Tagging happens inside the argument expression because SetExtendedProperty returns a
			// CardInfo, which psitt then holds for the Add call on the next line.
			CardInfo psitt = CardExtensions.SetExtendedProperty(SigilSetupUtility.SimpleCardPrep(
				cardName, cardNameComplete, cardAtk, cardCost, meta, cardDesc, cardHP, cardBlood,
				cardBone, abis, tex, GBCtex, pixelTex, null, tribes, null, null, null, 
				Excl, cardDeath, null, spAbis),"Sauria_CeratopsPool","true");
            CardManager.Add("Sauria", psitt);
        }
    }
}
