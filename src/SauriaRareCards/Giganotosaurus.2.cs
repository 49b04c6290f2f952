/*
 * Builds the Giganotosaurus card: Init sets its values as locals, including a special triggered
 * ability and an appearance behaviour, and passes them to SimpleCard in one call. It uses the Rare
 * category instead of the choice and trader categories that most cards here get.
 */
using System.Collections.Generic;
using NevernamedsSigils;
using DiskCardGame;
using SauriaCardsMain;
using SauriaCardsSpec;
using SauriaSigils;
using UnityEngine;

namespace SauriaRareCards
{
    internal static class Giganotosaurus
    {
        public static void Init()
        {
            string name = "Giga";

            string fullname = "Giganotosaurus";

            string damageIconOrLeshySkinPath = null;

            int attack = 3;

            int hp = 5;
            string descStr = "The horrifying Giganotosaurus. Though it normally hunts alone, big enough prey may attract more of its kind.";

            // Three blood for attack 3 and health 5; the attack is the highest among these cards.
            int bloodcost = 3;

            int bonecost = 0;

            int energy = 0;

            int powerlvl = 1;

            Texture2D portrait = Tools.LoadTexture("Sauria_Giga.png");

            Texture2D emission = Tools.LoadTexture("Sauria_Giga_emission.png");

            Texture2D PixelPortrait = Tools.LoadTexture("Sauria_GigaP.png");

            List<CardMetaCategory> metaCategories = new List<CardMetaCategory> { CardMetaCategory.Rare };

            // Wounding and TrophyHunter are ability ids from the imported sigil sets.
            List<Ability> Ability1 = new List<Ability> { Wounding.ability, TrophyHunter.ability };
            // Giga.ability is a special triggered ability, kept apart from the sigils.
            List<SpecialTriggeredAbility> SpecialAbilities = new List<SpecialTriggeredAbility>() { Giga.ability };

            string specIcon = null;

            string abilityText = null;

            // MultipleBones is a game appearance behaviour; Mysterious Egg's is the only other
            // appearance list here that is not null.
            List<CardAppearanceBehaviour.Appearance> appearanceBehaviour = new List<CardAppearanceBehaviour.Appearance>() { CardAppearanceBehaviour.Appearance.MultipleBones };

            List<Tribe> tribelist = new List<Tribe> { Tribe.Reptile };
            List<Trait> traitList = null;

            string overrideMiscAbilityIcon = null;

            SigilSetupUtility.SimpleCard(name, fullname, attack, hp, metaCategories, descStr, bloodcost, bonecost, energy, Ability1, portrait, emission, PixelPortrait, appearanceBehaviour, tribelist, traitList, specIcon, abilityText, damageIconOrLeshySkinPath, powerlvl, overrideMiscAbilityIcon, SpecialAbilities);

            return;
        }
    }
}
