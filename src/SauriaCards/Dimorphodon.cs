/*
 * Defines the Dimorphodon card: named locals go to SigilSetupUtility.SimpleCardPrep, the returned
 * CardInfo gets the "Sauria_Ptero" flag, and SigilSetupUtility.ACard receives the result. The
 * three textures are loaded by file name through SauriaCardsMain.Tools.LoadTexture, and the names
 * follow the pattern "Sauria_Dimorph" plus "", "_emission" or "P".
 */
using System.Collections.Generic;
using DiskCardGame;
using InscryptionAPI.Card;
using SauriaSigils;
using UnityEngine;
namespace SauriaCards;

internal static class Dimorphodon
{
    public static void Init()
    {
        string CardId = "Dimorph";
        string Name = "Dimorphodon";
        string DefaultEvolutionName = null;
        // Stats are 0 attack and 1 health for 2 bones, with no blood or energy cost.
        int AttackPower = 0;
        int HealthPower = 1;
        string CardDescription = "Dimorphodon, a mostly unremarkable little critter. Do not startle it, those teeth will leave a mark during its hasty retreat.";
        int BloodCost = 0;
        int BoneCost = 2;
        int EnergyCost = 0;
        int EvolveTurns = 1;
        Texture2D CardPortrait = SauriaCardsMain.Tools.LoadTexture("Sauria_Dimorph.png");
        Texture2D cardEmission = SauriaCardsMain.Tools.LoadTexture("Sauria_Dimorph_emission.png");
        Texture2D PixelTexture = SauriaCardsMain.Tools.LoadTexture("Sauria_DimorphP.png");
        List<CardMetaCategory> metaCategories = new List<CardMetaCategory>
        {
            CardMetaCategory.ChoiceNode,
            CardMetaCategory.TraderOffer
        };
        // Skittish.ability is listed together with the game's built-in Ability.Flying value. Both
        // go in the same abilities argument.
        List<Ability> abilities = new List<Ability>
        {
            Skittish.ability,
            Ability.Flying
        };
        List<SpecialTriggeredAbility> specialAbilities = null;
        // Reptile is the only tribe, a built-in Tribe value.
        List<Tribe> tribes = new List<Tribe>
        {
            Tribe.Reptile
        };
        List<Trait> traits = null;
        string TailName = null;
        string EvolveName = null;
        string IceCubeName = null;
        List<CardAppearanceBehaviour.Appearance> appearances = null;
        CardInfo tempCard = SigilSetupUtility.SimpleCardPrep(CardId, Name, AttackPower, HealthPower, metaCategories, CardDescription, BloodCost, BoneCost, EnergyCost, abilities, CardPortrait, cardEmission, PixelTexture, appearances, tribes, traits, TailName, EvolveName, DefaultEvolutionName, EvolveTurns, IceCubeName, specialAbilities, SpecialStatIcon.None);
        // The flag key differs from the Permian key on Dimetrodon, and the value is again the
        // string "true". ACard is called only after the flag is set.
        tempCard.SetExtendedProperty("Sauria_Ptero", "true");
        SigilSetupUtility.ACard(tempCard);
    }
}
