/*
 * Builds the Pteranodon card in three steps. SimpleCardPrep returns a CardInfo from the locals,
 * SetExtendedProperty adds the "Sauria_Ptero" key with the value "true", and CardManager.Add
 * registers the card under "Sauria". Pterodaustro and Quetzalcoatlus set the same key the same
 * way.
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
    static class Pteranodon
    {
        public static void Init()
        {
			string cardName = "Pterano";
			string cardNameComplete = "Pteranodon";
			string Excl = null;
			int cardAtk = 2;
			int cardCost = 3;
			string cardDesc = "Pteranodon, an iconic flying reptile. It may not have teeth to maul you with, but that beak spells trouble.";
			int cardHP = 2;
			int cardBlood = 0;
			int cardBone = 0;
			int cardDeath = 1;
			Texture2D tex = Tools.LoadTexture("Sauria_Pterano.png");
			Texture2D GBCtex = Tools.LoadTexture("Sauria_Pterano_emission.png");
			Texture2D pixelTex = Tools.LoadTexture("Sauria_PteranoP.png");
			List<CardMetaCategory> meta = new List<CardMetaCategory>()
					{ CardMetaCategory.ChoiceNode,
						CardMetaCategory.TraderOffer
					};
			List<Ability> abis = new List<Ability>()
					{ Waterbird.ability,
						Ability.Flying
					};
			List<SpecialTriggeredAbility> spAbis = null;
			List<Tribe> tribes = new List<Tribe>()
					{ Tribe.Reptile };
			CardInfo pterano = SigilSetupUtility.SimpleCardPrep(cardName, cardNameComplete, cardAtk, cardCost, meta, 
				cardDesc, cardHP, cardBlood, cardBone, abis, tex, GBCtex, pixelTex, null, tribes, null, null, null, 
				Excl, cardDeath, null, spAbis);
            // This is a separate statement whose return value is ignored, so Add receives pterano
            // exactly as this variable holds it. The tag is set before Add, not after.
            CardExtensions.SetExtendedProperty(pterano, "Sauria_Ptero", "true");
            CardManager.Add("Sauria", pterano);
        }
    }
}
