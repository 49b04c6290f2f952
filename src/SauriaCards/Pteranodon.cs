/*
 * Builds the Pteranodon card, a two-blood 2/3 Reptile with Waterbird and Flying. It sets the
 * Sauria_Ptero extended property as a separate statement and then registers the card with ACard,
 * the same pattern Pterodaustro follows.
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
	internal static class Pteranodon
    {
        public static void Init()
        {
			string cardName = "Pterano";
			string cardDisplayedName = "Pteranodon";
			string defaultEvolutionName = null;
			int attack = 2;
			int health = 3;
			string description = "Pteranodon, an iconic flying reptile. It may not have teeth to maul you with, but that beak spells trouble.";
			int bloodCost = 2;
			int bonesCost = 0;
			int energyCost = 0;
			int evolveTurns = 1;
			var artwork = Tools.LoadTexture("Sauria_Pterano.png");
			var emission = Tools.LoadTexture("Sauria_Pterano_emission.png");
			var pixel = Tools.LoadTexture("Sauria_PteranoP.png");
			var metaCats = new List<CardMetaCategory>() { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };
			// Waterbird.ability is a static field read here, so that sigil must be registered
			// before this Init runs. Flying is a base game enum value.
			var abilities = new List<DiskCardGame.Ability>() { Waterbird.ability, DiskCardGame.Ability.Flying };
			List<SpecialTriggeredAbility> specialAbilities = null;
			var tribes = new List<Tribe>() { Tribe.Reptile };
			List<Trait> traits = null;
			string tailName = null;
			string evolveName = null;
			string iceCubeName = null;
			List<CardAppearanceBehaviour.Appearance> appearanceList = null;
			CardInfo Pteranodon = SimpleCardPrep(cardName, cardDisplayedName, attack, health, metaCats, description, bloodCost, bonesCost, energyCost, abilities, artwork, emission, pixel, appearanceList, tribes, traits, tailName, evolveName, defaultEvolutionName, evolveTurns, iceCubeName, specialAbilities);
			// The return value is ignored, since the call is made for its effect on the Pteranodon
			// object. ACard receives that object on the next line, so the tag must be added before
			// that call.
			Pteranodon.SetExtendedProperty("Sauria_Ptero", "true");
			ACard(Pteranodon);
		}
    }
}
