/*
 * Defines the Dunkleosteus card. It is built with SimpleCardPrep, tagged with a
 * "CustomSpurredBuff" extended property and passed to ACard, all in one chained expression on the
 * last line. Its tribe comes from a field on BundleOfTotems.Plugin rather than the built-in Tribe
 * enum, and that field is read at the moment Init runs.
 */
using System.Collections.Generic;
using System.Linq;
using AllTheSigils;
using BundleOfTotems;
using DiskCardGame;
using InscryptionAPI.Card;
using NevernamedsSigils;
using SauriaSigils;
using UnityEngine;
namespace SauriaCards;

internal static class Dunkleosteus
{
    public static void Init()
    {
        string CardId = "Dunk";
        string Name = "Dunkleosteus";
        string DefaultEvolutionName = null;
        int AttackPower = 1;
        int HealthPower = 3;
        string CardDescription = "The ravenous Dunkleosteus, an armored fish from distant past. Its true length has little bearing on its crushing jaws.";
        // Charges both resources: 1 blood and 4 bones, for 1 attack and 3 health.
        int BloodCost = 1;
        int BoneCost = 4;
        int EnergyCost = 0;
        int EvolveTurns = 1;
        Texture2D CardPortrait = SauriaCardsMain.Tools.LoadTexture("Sauria_Dunk.png");
        Texture2D cardEmission = SauriaCardsMain.Tools.LoadTexture("Sauria_Dunk_emission.png");
        Texture2D PixelTexture = SauriaCardsMain.Tools.LoadTexture("Sauria_DunkP.png");
        List<CardMetaCategory> metaCategories = new List<CardMetaCategory>
        {
            CardMetaCategory.ChoiceNode,
            CardMetaCategory.TraderOffer
        };
        // Both abilities are custom sigils from the imported libraries. void_ThickShell.ability is
        // used by its name as written.
        List<Ability> abilities = new List<Ability>
        {
            void_ThickShell.ability,
            Spurred.ability
        };
        List<SpecialTriggeredAbility> specialAbilities = null;
        // The value of BundleOfTotems.Plugin.AquaticTribe is copied into the list when Init runs,
        // so the card gets whatever that field holds at that moment.
        List<Tribe> tribes = new List<Tribe>
        {
            BundleOfTotems.Plugin.AquaticTribe
        };
        List<Trait> traits = null;
        string TailName = null;
        string EvolveName = null;
        string IceCubeName = null;
        List<CardAppearanceBehaviour.Appearance> appearances = null;
        // The extended property value here is the int 2, not a string. Like Dryosaurus, the whole
        // chain goes into ACard in one expression.
        SigilSetupUtility.ACard(SigilSetupUtility.SimpleCardPrep(CardId, Name, AttackPower, HealthPower, metaCategories, CardDescription, BloodCost, BoneCost, EnergyCost, abilities, CardPortrait, cardEmission, PixelTexture, appearances, tribes, traits, TailName, EvolveName, DefaultEvolutionName, EvolveTurns, IceCubeName, specialAbilities, SpecialStatIcon.None).SetExtendedProperty("CustomSpurredBuff", 2));
    }
}
