/*
 * Registers the American Lion Cub in a single SimpleCard call: a 1/1 feline costing 1 blood with
 * the built-in BuffNeighbours and Strafe sigils. It is the card that the adult's
 * PropagationOverride names, and it names the adult, "Sauria_ALion", as its evolution, with
 * evolveTurns of 2.
 */
using System.Collections.Generic;
using DiskCardGame;
using HarmonyLib;
using SauriaCardsMain;
using SauriaSigilsAch;
using SauriaSigils;

namespace SauriaCards
{
    static class AmericanLionB
    {
        public static void Init()
        {
            const string id = "ALionB"; const string name = "American Lion Cub"; const string defaultEvolutionSrc = null;
            const int attack = 1; const int health = 1; const string desc = "An American Lion Cub, an adorable kitten. It's hard to imagine something like this growing up to become a terrifying predator";
            const int bloodcost = 1; const int bonecost = 0; const int energycost = 0; const int evolveTurns = 2;
            var picSrc = SauriaCardsMain.Tools.LoadTexture("Sauria_ALionB.png"); var picEmmSrc = SauriaCardsMain.Tools.LoadTexture("Sauria_ALionB_emission.png"); var picPixelSrc = SauriaCardsMain.Tools.LoadTexture("Sauria_ALionBP.png");
            var metaSrc = new List<CardMetaCategory> {CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer }; var abilSrc = new List<Ability> {Ability.BuffNeighbours, Ability.Strafe}; 
            var tribeSrc = new List<Tribe> { BundleOfTotems.Plugin.FelineTribe }; List<Trait> traitSrc = null; var tailSrc = "Tail_Furry"; var evolveSrc = "Sauria_ALion";

            // The null between picPixelSrc and tribeSrc fills the appearance slot, which
            // Ankylodocus fills with a list. The arguments must keep SimpleCard's parameter order.
            SigilSetupUtility.SimpleCard(id, name, attack, health, metaSrc, desc, bloodcost, bonecost, energycost, abilSrc, picSrc, picEmmSrc, picPixelSrc, null, tribeSrc, traitSrc, tailSrc, evolveSrc, defaultEvolutionSrc, evolveTurns);
        }
    }

}
