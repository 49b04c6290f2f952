/*
 * Pairs a rare card with a token it refers to. Cryolophosaurus has the Blizzard sigil and is built
 * with SimpleCardPrep. It is given the extended property "SauriaBlizzardOverride", whose value is
 * the id "Sauria_Ice2", and is then added with CardManager.Add. Ice2 is a zero-cost "Block of Ice"
 * with DeepFreeze and no meta categories, built with SimpleCard. Its name "Ice2" plus the "Sauria"
 * prefix is the id the override string points to.
 */
using DiskCardGame;
using InscryptionAPI.Card;
using SauriaCardsMain;
using SauriaSigils;
using System.Collections.Generic;
using UnityEngine;

namespace SauriaRareCards
{
    static class Cryolophosaurus
    {
        public static void Init()
        {
            string name = "Cryo";
            string displayName = "Cryolophosaurus";
            string evolvedName = null;
            int cost = 2;
            int attack = 2;
            string description = "This crested beast brings the unforgiving cold of winter with it. When it enters battle, you may find some poor creatures trapped in ice as a result.";
            int health = 2;
            int damageTaken = 0;
            int randomAbilities = 0;
            int evoTurns = 1;
            Texture2D picture = Tools.LoadTexture("Sauria_Cryo.png");
            Texture2D emission = Tools.LoadTexture("Sauria_Cryo_emission.png");
            Texture2D PixelPicture = Tools.LoadTexture("Sauria_CryoP.png");
            List<CardMetaCategory> metaCategories = new List<CardMetaCategory>() { CardMetaCategory.Rare };
            // Blizzard is the only sigil. The override property set below goes with it by name.
            List<Ability> abilities = new List<Ability> { Blizzard.ability };
            List<SpecialTriggeredAbility> specialAbilities = null;
            List<Tribe> tribes = new List<Tribe>() { Tribe.Reptile };
            List<Trait> traits = null;
            string specialStatIcon = null;
            string evolvedCard = null;
            string fact = null;
            List<CardAppearanceBehaviour.Appearance> appearanceBehaviour = new List<CardAppearanceBehaviour.Appearance> { CardAppearanceBehaviour.Appearance.PixelPortrait };

            var card = SigilSetupUtility.SimpleCardPrep(name, displayName, cost, attack, metaCategories, description, health, damageTaken, randomAbilities, abilities, picture, emission, PixelPicture, appearanceBehaviour, tribes, traits, specialStatIcon, evolvedCard, evolvedName, evoTurns, fact, specialAbilities);

            // The value is a card id, not a flag. Renaming Ice2 means changing this literal as
            // well.
            card.SetExtendedProperty("SauriaBlizzardOverride", "Sauria_Ice2");

            CardManager.Add("Sauria", card);
        }
    }

    static class Ice2
    {
        public static void Init()
        {
            // This must stay "Ice2" so that "Sauria_Ice2" in Cryolophosaurus's override still
            // matches.
            string name = "Ice2";
            string displayName = "Block of Ice";
            // evolvedName is set while evolvedCard below is null. Both are passed as given.
            string evolvedName = "Bigger Block of Ice";
            int cost = 0;
            // Cost and health are 0 while attack is 3.
            int attack = 3;
            string description = "A block of ice containing a frozen creature.";
            int health = 0;
            int damageTaken = 0;
            int randomAbilities = 0;
            int evoTurns = 1;
            Texture2D picture = Tools.LoadTexture("Sauria_Ice2.png");
            Texture2D emission = Tools.LoadTexture("Sauria_Ice2_emission.png");
            // No pixel texture is loaded. This is the only card in these files that passes null in
            // that slot.
            Texture2D PixelPicture = null;
            // Null, so this card is in none of the choice, trader or rare lists.
            List<CardMetaCategory> metaCategories = null;
            List<Ability> abilities = new List<Ability> { DeepFreeze.ability };
            List<SpecialTriggeredAbility> specialAbilities = null;
            List<Tribe> tribes = null;
            List<Trait> traits = null;
            string specialStatIcon = null;
            string evolvedCard = null;
            string fact = "Sauria_Stok";
            // GBCBorder and MildEmission are used instead of the PixelPortrait the other rare
            // cards use.
            List<CardAppearanceBehaviour.Appearance> appearanceBehaviour = new List<CardAppearanceBehaviour.Appearance> { CardAppearanceBehaviour.Appearance.GBCBorder, CardAppearanceBehaviour.Appearance.MildEmission };

            SigilSetupUtility.SimpleCard(name, displayName, cost, attack, metaCategories, description, health, damageTaken, randomAbilities, abilities, picture, emission, PixelPicture, appearanceBehaviour, tribes, traits, specialStatIcon, evolvedCard, evolvedName, evoTurns, fact, specialAbilities);
        }
    }
}
