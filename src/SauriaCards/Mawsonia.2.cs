/*
 * Defines two aquatic cards in one pass: the Mawsonia and a "Beached Mawsonia" variant with the ID
 * Mawsonia2. Both go through SigilSetupUtility.SimpleCard, whose return value is not kept, so
 * neither gets extra properties here. The variant is built by overwriting only some of the first
 * card's locals. Any value left untouched (blood and energy cost, emission and pixel portraits,
 * tribe, traits, random ability code) is therefore shared by both cards.
 */
using DiskCardGame;
using AllTheSigils;
using SauriaSigils;
using UnityEngine;
using NevernamedsSigils;
using System.Collections.Generic;
using BundleOfTotems;
namespace SauriaCards
{
    internal static class Mawsonia
    {
        public static void Init()
        {
            string cardID = "Mawsonia";
            string cardName = "Mawsonia";
            string temple = null;
            int attack = 2;
            int health = 3;
            string description = "Mawsonia, an enormous fish drifting in search of prey. Pray you do not bump into one while swimming.";
            int bloodCost = 0;
            int bonesCost = 6;
            int energyCost = 0;
            int randomAbilityCode = 1;
            Texture2D cardPortrait = SauriaCardsMain.Tools.LoadTexture("Sauria_Mawsonia.png");
            Texture2D cardPortraitEmission = SauriaCardsMain.Tools.LoadTexture("Sauria_Mawsonia_emission.png");
            Texture2D cardPixelPortrait = SauriaCardsMain.Tools.LoadTexture("Sauria_MawsoniaP.png");
            List<CardMetaCategory> metaCategories = new List<CardMetaCategory>
            {
                CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer
            };
            // Ability.Transformer is a base game sigil; the other two come from the sigil
            // libraries imported above.
            List<Ability> abilities = new List<Ability>
            {
                Diver.ability, Erratic.ability, Ability.Transformer
            };
            List<SpecialTriggeredAbility> TriggeredSigils = null;
            // Plugin.AquaticTribe is a tribe value supplied by an imported library rather than a
            // built-in Tribe member.
            List<Tribe> tribes = new List<Tribe>
            {
                Plugin.AquaticTribe
            };
            List<Trait> traits = null;
            string animatedPortrait = null;
            string flippedPortrait = null;
            string AlternatePortrait = null;
            List<CardAppearanceBehaviour.Appearance> appearanceBehaviours = null;
            SigilSetupUtility.SimpleCard(cardID, cardName, attack, health, metaCategories, description, bloodCost, bonesCost, energyCost,
                abilities, cardPortrait, cardPortraitEmission, cardPixelPortrait, appearanceBehaviours, tribes, traits, animatedPortrait, flippedPortrait, temple,
                randomAbilityCode, AlternatePortrait, TriggeredSigils);
            // Mawsonia (Beached)
            string ID = "Mawsonia2";
            // From here the locals are reused for the variant, and each assignment replaces the
            // Mawsonia value that was passed above.
            cardName = "Beached Mawsonia";
            attack = 0;
            health = 3;
            description = "This aquatic giant has fallen prey to a much bigger predator. Perhaps there's something even bigger than the bigger fish?";
            // bloodCost is still 0 from the first card, so the variant costs one bone and nothing
            // else.
            bonesCost = 1;
            // Only the main portrait is swapped; the emission and pixel textures still point at
            // the Mawsonia images.
            cardPortrait = SauriaCardsMain.Tools.LoadTexture("Sauria_Mawsonia2.png");
            abilities = new List<Ability>
            {
                Ability.ExplodeOnDeath
            };
            // The variant is passed null instead of the choice-node and trader categories the
            // first card was given.
            metaCategories = null;
            SigilSetupUtility.SimpleCard(ID, cardName, attack, health, metaCategories, description, bloodCost, bonesCost, energyCost,
                abilities, cardPortrait, cardPortraitEmission, cardPixelPortrait, appearanceBehaviours, tribes, traits, animatedPortrait, flippedPortrait, temple, 
                randomAbilityCode, AlternatePortrait, TriggeredSigils);
        }
    }
}
