/*
 * Defines the Dinosaur Egg card in one step: Init gathers its values as locals and passes them
 * straight to SimpleCard. It keeps no card object and adds no extended properties, unlike the
 * files that build through SimpleCardPrep.
 */
using System.Collections.Generic;
using DiskCardGame;
using SauriaCardsMain;
using SauriaCardsSpec;
using SauriaSigils;
using UnityEngine;

namespace SauriaCards
{
    internal static class DinosaurEgg
    {
        public static void Init()
        {
            string name = "Egg";

            string fullname = "Dinosaur Egg";

            // Unlike most cards here, this slot gets a name string instead of null.
            string damageIconOrLeshySkinPath = "Bigger Dinosaur Egg";

            int attack = 0;

            int hp = 1;

            string descStr = "An egg left behind by some dinosaur. I wonder what will hatch from it?";

            int bloodcost = 0;

            int bonecost = 2;

            int energy = 0;

            int powerlvl = 1;

            Texture2D portrait = Tools.LoadTexture("Sauria_Egg.png");

            Texture2D emission = Tools.LoadTexture("Sauria_Egg_emission.png");

            Texture2D PixelPortrait = Tools.LoadTexture("Sauria_EggP.png");

            List<CardMetaCategory> metaCategories = new List<CardMetaCategory> { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };

            List<Ability> Ability1 = new List<Ability> { Ability.Submerge };
            // Besides the Submerge sigil, Egg.ability is attached; special triggered abilities are
            // passed in a separate list from sigils.
            List<SpecialTriggeredAbility> SpecialAbilities = new List<SpecialTriggeredAbility>() { Egg.ability };

            string specIcon = null;

            // A "Sauria_"-prefixed value is given as ability text, where most cards pass null.
            string abilityText = "Sauria_Velo";

            List<CardAppearanceBehaviour.Appearance> appearanceBehaviour = null;

            List<Tribe> tribelist = new List<Tribe> { Tribe.Reptile };
            List<Trait> traitList = null;

            string overrideMiscAbilityIcon = null;

            SigilSetupUtility.SimpleCard(name, fullname, attack, hp, metaCategories, descStr, bloodcost, bonecost, energy, Ability1, portrait, emission, PixelPortrait, appearanceBehaviour, tribelist, traitList, specIcon, abilityText, damageIconOrLeshySkinPath, powerlvl, overrideMiscAbilityIcon, SpecialAbilities);

            return;
        }
    }
}
