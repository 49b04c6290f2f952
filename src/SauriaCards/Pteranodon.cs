using System.Collections.Generic;
using DiskCardGame;
using SauriaSigils;
using InscryptionAPI.Card;
using static SauriaSigils.SigilSetupUtility;
using NevernamedsSigils;
using SauriaCardsMain;
namespace SauriaCards
{
	internal static class Pteranodon
    {
        public static void Init()
        {
			string cardName = "Pterano";
			string cardDisplayedName = "Pteranodon";
			string customTextbox = null;
			int attack = 2;
			int health = 3;
			string description = "Pteranodon, an iconic flying reptile. It may not have teeth to maul you with, but that beak spells trouble.";
			int ascensionCost = 2;
			int cost = 0;
			int boneCost = 0;
			int evoLv = 1;
			var artwork = Tools.LoadTexture("Sauria_Pterano.png");
			var pixel = Tools.LoadTexture("Sauria_Pterano_emission.png");
			var portrait = Tools.LoadTexture("Sauria_PteranoP.png");
			var metaCats = new List<CardMetaCategory>() { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };
			// These are the same first two sigils Pterodaustro carries, and Waterbird.ability must
			// be set before this Init runs.
			var abilities = new List<DiskCardGame.Ability>() { Waterbird.ability, DiskCardGame.Ability.Flying };
			List<SpecialTriggeredAbility> abilityFlags = null;
			var tribes = new List<Tribe>() { Tribe.Reptile };
			List<Trait> traits = null;
			string none = null;
			string none2 = null;
			string none3 = null;
			List<CardAppearanceBehaviour.Appearance> appearanceList = null;
			CardInfo Pteranodon = SimpleCardPrep(cardName, cardDisplayedName, attack, health, metaCats, description, ascensionCost, cost, boneCost, abilities, artwork, pixel, portrait, appearanceList, tribes, traits, none, none2, customTextbox, evoLv, none3, abilityFlags);
			// The property is set before ACard, the same order Protoceratops uses when it chains
			// the call. Pterodaustro carries the same Sauria_Ptero key.
			Pteranodon.SetExtendedProperty("Sauria_Ptero", "true");
			ACard(Pteranodon);
		}
    }
}
