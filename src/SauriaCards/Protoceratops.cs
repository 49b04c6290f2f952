/*
 * Builds the Protoceratops card with SimpleCardPrep, tags it with the Sauria_CeratopsPool extended
 * property, and then passes it to ACard. Psittacosaurus receives the same key and value, so both
 * cards carry the identical tag.
 */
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
			string defaultEvolutionName = null;
			int attack = 1;
			int health = 2;
			string description = "This Protoceratops may not seem like a threat, but the ferocity it displays when desperate is a sight to behold.";
			int bloodCost = 1;
			int bonesCost = 0;
			int energyCost = 0;
			int evolveTurns = 1;
			var artwork = Tools.LoadTexture("Sauria_Proto.png");
			var emission = Tools.LoadTexture("Sauria_Proto_emission.png");
			var pixel = Tools.LoadTexture("Sauria_ProtoP.png");
			var metaCats = new List<CardMetaCategory>() { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };
			var abilities = new List<DiskCardGame.Ability>() { SharpShot.ability };
			List<SpecialTriggeredAbility> specialAbilities = null;
			var tribes = new List<Tribe>() { Tribe.Reptile };
			List<Trait> traits = null;
			string tailName = null;
			string evolveName = null;
			string iceCubeName = null;
			List<CardAppearanceBehaviour.Appearance> appearanceList = null;
			// SimpleCardPrep's result is not the last step here, which lets the extended property
			// be attached before ACard receives the card.
			CardInfo Protoceratops = SimpleCardPrep(cardName, cardDisplayedName, attack, health, metaCats, description, bloodCost, bonesCost, energyCost, abilities, artwork, emission, pixel, appearanceList, tribes, traits, tailName, evolveName, defaultEvolutionName, evolveTurns, iceCubeName, specialAbilities);
			// SetExtendedProperty is the InscryptionAPI extension that returns the same CardInfo,
			// so the tag and the ACard call fit on one line. The stored value is the string
			// "true", not a bool.
			ACard(Protoceratops.SetExtendedProperty("Sauria_CeratopsPool", "true"));
		}
	}
}
