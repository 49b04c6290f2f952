/*
 * Builds and registers the American Lion, a 3/3 feline costing 3 blood with the Propagation,
 * Tribe_Health and ParentalCare sigils, offered at choice nodes and by traders. Unlike the cub in
 * AmericanLionB, it is built with SimpleCardPrep, so an extended property can be set on the card
 * before SigilSetupUtility.ACard is given it.
 */
using System.Collections.Generic;
using DiskCardGame;
using HarmonyLib;
using SauriaCardsMain;
using SauriaSigilsAch;
using SauriaSigils;
using NevernamedsSigils;
using AllTheSigils;
using InscryptionAPI.Card;

namespace SauriaCards
{
    static class AmericanLion
    {
        public static void Init()
        {
            // Both evolution sources are null. evolveTurns is still passed because
            // SimpleCardPrep's arguments are positional.
            const string id = "ALion"; const string name = "American Lion"; const string defaultEvolutionSrc = null;
            const int attack = 3; const int health = 3; const string desc = "The American Lion, a vicious feline predator with a soft heart. It does not extend its kindness towards its prey, however.";
            const int bloodcost = 3; const int bonecost = 0; const int energycost = 0; const int evolveTurns = 1;
            var picSrc = SauriaCardsMain.Tools.LoadTexture("Sauria_ALion.png"); var picEmmSrc = SauriaCardsMain.Tools.LoadTexture("Sauria_ALion_emission.png"); var picPixelSrc = SauriaCardsMain.Tools.LoadTexture("Sauria_ALionP.png");
            var metaSrc = new List<CardMetaCategory> {CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer }; var abilSrc = new List<Ability> {Propagation.ability, Tribe_Health.ability, ParentalCare.ability}; 
            var tribeSrc = new List<Tribe> { BundleOfTotems.Plugin.FelineTribe }; List<Trait> traitSrc = null; var tailSrc = "Tail_Furry"; const string evolveSrc = null;

            var card = SigilSetupUtility.SimpleCardPrep(id, name, attack, health, metaSrc, desc, bloodcost, bonecost, energycost, abilSrc, picSrc, picEmmSrc, picPixelSrc, null, tribeSrc, traitSrc, tailSrc, evolveSrc, defaultEvolutionSrc, evolveTurns);
				// PropagationOverride names "Sauria_ALionB", the cub that AmericanLionB defines.
				// It has to be set on the prepared card before the card reaches ACard.
				card.SetExtendedProperty("PropagationOverride", "Sauria_ALionB");
            SigilSetupUtility.ACard(card);
        }
    }

}
