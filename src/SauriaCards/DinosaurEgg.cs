/*
 * Defines the Dinosaur Egg card with a single SigilSetupUtility.SimpleCard call. It keeps no
 * CardInfo afterwards, so it sets no extended property. It passes both an EvolveName and a special
 * triggered ability, and the arguments go in the same order the SimpleCardPrep callers use.
 */
using System.Collections.Generic;
using System.Linq;
using DiskCardGame;
using InscryptionAPI.Card;
using SauriaCards;
using SauriaCardsSpec;
using SauriaSigils;
using UnityEngine;
namespace SauriaCards;

internal static class DinosaurEgg
{
    public static void Init()
    {
        // CardId "Egg" is a separate string from the display Name, so changing one does not change
        // the other.
        string CardId = "Egg";
        string Name = "Dinosaur Egg";
        // Unlike most cards here, this one passes a default evolution name string instead of null.
        string DefaultEvolutionName = "Bigger Dinosaur Egg";
        int AttackPower = 0;
        int HealthPower = 1;
        string CardDescription = "An egg left behind by some dinosaur. I wonder what will hatch from it?";
        int BloodCost = 0;
        // The egg costs 2 bones and has 0 attack and 1 health.
        int BoneCost = 2;
        int EnergyCost = 0;
        int EvolveTurns = 1;
        Texture2D CardPortrait = SauriaCardsMain.Tools.LoadTexture("Sauria_Egg.png");
        Texture2D cardEmission = SauriaCardsMain.Tools.LoadTexture("Sauria_Egg_emission.png");
        Texture2D PixelTexture = SauriaCardsMain.Tools.LoadTexture("Sauria_EggP.png");
        List<CardMetaCategory> metaCategories = new List<CardMetaCategory>
        {
            CardMetaCategory.ChoiceNode,
            CardMetaCategory.TraderOffer
        };
        // Submerge is a built-in Ability value, listed apart from the special ability below.
        List<Ability> abilities = new List<Ability>
        {
            Ability.Submerge
        };
        // Egg.ability is a SpecialTriggeredAbility, so it goes in specialAbilities and not in
        // abilities. The two lists are separate parameters, and putting it in the wrong one would
        // not compile.
        List<SpecialTriggeredAbility> specialAbilities = new List<SpecialTriggeredAbility>
        {
            Egg.ability
        };
        List<Tribe> tribes = new List<Tribe>
        {
            Tribe.Reptile
        };
        List<Trait> traits = null;
        string TailName = null;
        // EvolveName is a card name string, not a loaded texture like the three above.
        string EvolveName = "Sauria_Velo";
        string IceCubeName = null;
        List<CardAppearanceBehaviour.Appearance> appearances = null;
        // EvolveTurns is 1 and EvolveName is "Sauria_Velo", and both go into this call next to
        // DefaultEvolutionName.
        SigilSetupUtility.SimpleCard(CardId, Name, AttackPower, HealthPower, metaCategories, CardDescription, BloodCost, BoneCost, EnergyCost, abilities, CardPortrait, cardEmission, PixelTexture, appearances, tribes, traits, TailName, EvolveName, DefaultEvolutionName, EvolveTurns, IceCubeName, specialAbilities, SpecialStatIcon.None);
    }
}
