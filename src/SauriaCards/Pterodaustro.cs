/*
 * Defines the Pterodaustro card, a four-bone 0/2 Reptile with Waterbird, Flying and FilterFeeder.
 * It is built by SimpleCardPrep, tagged with Sauria_Ptero, and then passed to ACard. It shares
 * that tag and its first two sigils with Pteranodon.
 */
using System.Collections.Generic;
using DiskCardGame;
using SauriaSigils;
using InscryptionAPI.Card;
using static SauriaSigils.SigilSetupUtility;
using NevernamedsSigils;
using SauriaCardsMain;
namespace SauriaCards
{
	internal static class Pterodaustro
    {
        public static void Init()
        {
			string cardName = "Pteroda";
			string cardDisplayedName = "Pterodaustro";
			string defaultEvolutionName = null;
			int attack = 0;
			int health = 2;
			string description = "...No, I did not fabricate this creature. Even the most bizarre forms can serve their own purposes.";
			int bloodCost = 0;
			int bonesCost = 4;
			int energyCost = 0;
			int evolveTurns = 1;
			var artwork = Tools.LoadTexture("Sauria_Pteroda.png");
			var emission = Tools.LoadTexture("Sauria_Pteroda_emission.png");
			var pixel = Tools.LoadTexture("Sauria_PterodaP.png");
			var metaCats = new List<CardMetaCategory>() { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };
			// Waterbird and FilterFeeder are static fields read at this moment, so both must be
			// registered before Init is called. Flying is a base game enum value.
			var abilities = new List<DiskCardGame.Ability>() { Waterbird.ability, DiskCardGame.Ability.Flying, FilterFeeder.ability };
			List<SpecialTriggeredAbility> specialAbilities = null;
			var tribes = new List<Tribe>() { Tribe.Reptile };
			List<Trait> traits = null;
			string tailName = null;
			string evolveName = null;
			string iceCubeName = null;
			List<CardAppearanceBehaviour.Appearance> appearanceList = null;
			CardInfo Pterodaustro = SimpleCardPrep(cardName, cardDisplayedName, attack, health, metaCats, description, bloodCost, bonesCost, energyCost, abilities, artwork, emission, pixel, appearanceList, tribes, traits, tailName, evolveName, defaultEvolutionName, evolveTurns, iceCubeName, specialAbilities);
			// The tag is set before ACard, so the card is registered already carrying
			// Sauria_Ptero.
			Pterodaustro.SetExtendedProperty("Sauria_Ptero", "true");
			ACard(Pterodaustro);
		}
    }
}
