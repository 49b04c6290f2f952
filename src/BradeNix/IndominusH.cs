/*
 * Registers two linked forms of one card through the InscryptionAPI: a base form and an evolved
 * form. Init first registers two special triggered abilities for the talking behaviour and stores
 * their ids on IndominusTalk and IndominusTalk2. It then builds the dialogue events and prepares
 * each CardInfo with SigilSetupUtility.SimpleCardPrep. Each card gets the shared flags from
 * GiveExt and is added under the "Sauria" prefix, and both talking-card types are registered last.
 * The two ids must be stored before the special-ability lists are built, because those lists read
 * them back from the static fields.
 */
using System.Collections.Generic;
using SauriaSigils;
using NevernamedsSigils;
using DiskCardGame;
using InscryptionAPI.Card;
using SauriaCardsMain;
using UnityEngine;
using InscryptionAPI.TalkingCards;
using BepInEx;
using static InscryptionAPI.Card.SpecialTriggeredAbilityManager;


namespace BradeNix
{
    static class IndominusH
    {
        /// <summary>
        /// Runs its steps in a fixed order: ability ids, then dialogue, then the base card, then
        /// the evolved card, then the talking-card registrations.
        /// </summary>
        public static void Init()
        {
            // You MUST save/store the SpecialTriggeredAbility id that you get here.
            IndominusTalk.specialAbility = Add("Sauria", "HIrexTalker", typeof(IndominusTalk)).Id;
            IndominusTalk2.specialAbility = Add("Sauria", "HIrex2Talker", typeof(IndominusTalk2)).Id;    // Talking card

            SpecialTriggeredAbility talk = IndominusTalk.specialAbility;
            SpecialTriggeredAbility talk2 = IndominusTalk2.specialAbility;

            IndominusMakeDialogue.CreateTalk();

            string pname = "HIrex";
            string ptitle = "Indominus";
            string DefaultEvolutionName = null;
            // The base form uses this blood cost, while the evolved form passes 1 in its place.
            int BloodValue = 2;
            int AttackValue = 2;
            string FlavourDescription = "Hm... Maybe something got mixed up in there...";
            int HealthValue = 3;
            int BoneValues = 0;
            int EnergyValue = 0;
            int EvolveTurns = 1;
            Texture2D PortraitTexture = null;
            Texture2D? EmissionTexture = null;
            // Only the pixel texture is loaded from a file; the portrait and emission textures are
            // passed on as null.
            Texture2D PixelTexture = SauriaCardsMain.Tools.LoadTexture("Sauria_HIrexP.png");
            List<CardMetaCategory> metaCategories = null;
            List<Ability> abilities = new()
            {
                Mutate.ability,
                Cleaving.ability
            };
            // Holds the talker id stored above plus a raw enum value cast from 9; the evolved
            // form's list repeats that same cast value.
            List<SpecialTriggeredAbility> specialAbilities = new()
            {
                talk,
                (SpecialTriggeredAbility)9
            };
            List<Tribe> Tribes = new()
            {
                Tribe.Reptile,
                Tribe.Bird,
                BundleOfTotems.Plugin.AquaticTribe
            };
            List<Trait> traits = new()
            {
                Trait.Uncuttable
            };
            string TailName = "Sauria_Plushie";
            string TransformOrFullEvoName = "Sauria_HIrex2";
            string IceCubeName = null;
            List<CardAppearanceBehaviour.Appearance> appearanceBehaviour = new()
            {
                CardAppearanceBehaviour.Appearance.RainbowCardTextEffect
            };

            CardInfo indominus_base = SigilSetupUtility.SimpleCardPrep(pname, ptitle, AttackValue, HealthValue, metaCategories, FlavourDescription, BloodValue, BoneValues, EnergyValue, abilities, PortraitTexture, EmissionTexture, PixelTexture,
                appearanceBehaviour, Tribes, traits, TailName, TransformOrFullEvoName, DefaultEvolutionName, EvolveTurns, IceCubeName, specialAbilities);

            GiveExt(indominus_base);
            indominus_base.SetExtendedProperty("CustomTransformerTransformation", "Sauria_HIrex2");

            CardManager.Add("Sauria", indominus_base);

            // Same sigils as the base form, with GeneticPerfection inserted between Mutate and
            // Cleaving.
            List<Ability> abilitiesBase = new()
                {
                    Mutate.ability,
                    GeneticPerfection.ability,
                    Cleaving.ability
                };

            // Swaps in the second talker id and adds Indominus.ability ahead of the shared cast
            // value.
            List<SpecialTriggeredAbility> specialAbilities2 = new()
                {
                    talk2,
                    Indominus.ability,
                    (SpecialTriggeredAbility)9
                };

            // Same prep as the base form, but with 5 health instead of 3, a blood cost of 1 and no
            // transform name.
            CardInfo indominus_evo = SigilSetupUtility.SimpleCardPrep("HIrex2", ptitle, AttackValue, 5, metaCategories, FlavourDescription, 1, BoneValues, EnergyValue, abilitiesBase, PortraitTexture, EmissionTexture, PixelTexture,
                appearanceBehaviour, Tribes, traits, TailName, null, DefaultEvolutionName, EvolveTurns, IceCubeName, specialAbilities2);

            GiveExt(indominus_evo);
            indominus_evo.SetExtendedProperty("CustomTransformerTransformation", "Sauria_HIrex");

            CardManager.Add("Sauria", indominus_evo);
            // Both talking-card classes are registered only after both cards have been added to
            // CardManager.
            TalkingCardManager.New<IndominusTalk>();
            TalkingCardManager.New<IndominusTalk2>();
        }

        /// <summary>
        /// Marks the card as one per deck and sets five extended properties to the string "true";
        /// both forms pass through here, so they carry identical flags.
        /// </summary>
        public static void GiveExt(CardInfo info)
        {
            info.SetOnePerDeck(true);
            info.SetExtendedProperty("BannedSigilTransferVictim", "true");
            info.SetExtendedProperty("BannedFromBoneLord", "true");
            info.SetExtendedProperty("SauriaRaptorBuddy", "true");
            info.SetExtendedProperty("SauriaHealPermanent", "true");
            info.SetExtendedProperty("SauriaPowerPermanent", "true");
        }
    }
}
