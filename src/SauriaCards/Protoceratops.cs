using System.Collections.Generic;
using DiskCardGame;
using SauriaSigils;
using static SauriaSigils.SigilSetupUtility;
using NevernamedsSigils;
using SauriaCardsMain;
using SauriaCardsSpec;
using InscryptionAPI.Card;
namespace SauriaCards
{
	internal static class Protoceratops
	{
		public static void Init()
		{
			string cardName = "Proto";
			string cardDisplayedName = "Protoceratops";
			string customTextbox = null;
			int attack = 1;
			int health = 2;
			string description = "This Protoceratops may not seem like a threat, but the ferocity it displays when desperate is a sight to behold.";
			int ascensionCost = 1;
			int cost = 0;
			int boneCost = 0;
			int evoLv = 1;
			var artwork = Tools.LoadTexture("Sauria_Proto.png");
			var pixel = Tools.LoadTexture("Sauria_Proto_emission.png");
			var portrait = Tools.LoadTexture("Sauria_ProtoP.png");
			var metaCats = new List<CardMetaCategory>() { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };
			var abilities = new List<DiskCardGame.Ability>() { SharpShot.ability };
			List<SpecialTriggeredAbility> abilityFlags = null;
			var tribes = new List<Tribe>() { Tribe.Reptile };
			List<Trait> traits = null;
			string none = null;
			string none2 = null;
			string none3 = null;
			List<CardAppearanceBehaviour.Appearance> appearanceList = null;
			// The card is built with SimpleCardPrep and handed to ACard only after the extended
			// property is added.
			CardInfo Protoceratops = SimpleCardPrep(cardName, cardDisplayedName, attack, health, metaCats, description, ascensionCost, cost, boneCost, abilities, artwork, pixel, portrait, appearanceList, tribes, traits, none, none2, customTextbox, evoLv, none3, abilityFlags);
			// Psittacosaurus sets the same Sauria_CeratopsPool key. The value is stored as the
			// string "true", and the key must be spelled identically in both files.
			ACard(Protoceratops.SetExtendedProperty("Sauria_CeratopsPool", "true"));
		}
	}
}
