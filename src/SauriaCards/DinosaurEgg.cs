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
    /// <summary>
    /// Builds and registers the Dinosaur Egg with SimpleCard, since it sets no extended property.
    /// </summary>
    public static void Init()
    {
        string SigilDisplayName = "Egg";
        string Name = "Dinosaur Egg";
        // Unlike most cards here, this one passes a pixel portrait string instead of null.
        string PixelPortrait = "Bigger Dinosaur Egg";
        int AttackPower = 0;
        int HealthPower = 1;
        string SigilDescription = "An egg left behind by some dinosaur. I wonder what will hatch from it?";
        int BloodCost = 0;
        int BoneCost = 2;
        int EnergyCost = 0;
        int tailLength = 1;
        Texture2D SigilPortrait = SauriaCardsMain.Tools.LoadTexture("Sauria_Egg.png");
        Texture2D cardEmission = SauriaCardsMain.Tools.LoadTexture("Sauria_Egg_emission.png");
        Texture2D asset = SauriaCardsMain.Tools.LoadTexture("Sauria_EggP.png");
        List<CardMetaCategory> metaCategories = new List<CardMetaCategory>
        {
            CardMetaCategory.ChoiceNode,
            CardMetaCategory.TraderOffer
        };
        List<Ability> abilities = new List<Ability>
        {
            Ability.Submerge
        };
        // Egg is a special triggered ability, kept separate from the Submerge sigil in the ability
        // list.
        List<SpecialTriggeredAbility> specialAbilities = new List<SpecialTriggeredAbility>
        {
            Egg.ability
        };
        List<Tribe> tribes = new List<Tribe>
        {
            Tribe.Reptile
        };
        List<Trait> traits = null;
        string cardComplexity = null;
        // animatedPortrait is a name string, not a loaded texture like the three above.
        string animatedPortrait = "Sauria_Velo";
        string Info = null;
        List<CardAppearanceBehaviour.Appearance> appearances = null;
        SigilSetupUtility.SimpleCard(SigilDisplayName, Name, AttackPower, HealthPower, metaCategories, SigilDescription, BloodCost, BoneCost, EnergyCost, abilities, SigilPortrait, cardEmission, asset, appearances, tribes, traits, cardComplexity, animatedPortrait, PixelPortrait, tailLength, Info, specialAbilities, SpecialStatIcon.None);
    }
}
