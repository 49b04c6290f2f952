/*
 * Registers the Psittacosaurus card, a one-blood 0/1 Reptile with the Memento sigil and one trait.
 * It builds the card with SimpleCardPrep, marks it with the Sauria_CeratopsPool extended property,
 * and passes the result to ACard.
 */
using System.Collections.Generic;
using DiskCardGame;
using SauriaSigils;
using static SauriaSigils.SigilSetupUtility;
using NevernamedsSigils;
using SauriaCardsMain;
using InscryptionAPI.Card;
namespace SauriaCards
{
	internal static class Psittacosaurus
	{
		public static void Init()
		{
			string cardName = "Psi";
			string cardDisplayedName = "Psittacosaurus";
			string defaultEvolutionName = null;
			int attack = 0;
			int health = 1;
			string description = "The timid Psittacosaurus. Many beasts form bonds with this adorable creature. Few wish to see it hurt.";
			int bloodCost = 1;
			int bonesCost = 0;
			int energyCost = 0;
			int evolveTurns = 1;
			var artwork = Tools.LoadTexture("Sauria_Psi.png");
			var emission = Tools.LoadTexture("Sauria_Psi_emission.png");
			var pixel = Tools.LoadTexture("Sauria_PsiP.png");
			var metaCats = new List<CardMetaCategory>() { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };
			var abilities = new List<DiskCardGame.Ability>() { Memento.ability };
			List<SpecialTriggeredAbility> specialAbilities = null;
			var tribes = new List<Tribe>() { Tribe.Reptile };
			// SauriaSigils.Plugin.neutran must already hold its registered trait when this runs, since its
			// value is copied into the list here.
			var traits = new List<Trait>() { SauriaSigils.Plugin.neutran };
			string tailName = null;
			string evolveName = null;
			string iceCubeName = null;
			// Here the appearance slot is the literal null, whereas Protoceratops names an
			// appearanceList local holding the same null. Neither call passes any appearance.
			CardInfo Psittacosaurus = SimpleCardPrep(cardName, cardDisplayedName, attack, health, metaCats, description, bloodCost, bonesCost, energyCost, abilities, artwork, emission, pixel, null, tribes, traits, tailName, evolveName, defaultEvolutionName, evolveTurns, iceCubeName, specialAbilities);
			// The key and value match Protoceratops exactly, so both cards share the
			// Sauria_CeratopsPool tag with the value "true". The tag is set before ACard receives
			// the card.
			ACard(Psittacosaurus.SetExtendedProperty("Sauria_CeratopsPool", "true"));
		}
	}
}
