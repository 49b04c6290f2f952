/*
 * Registers Edmontosaurus: Init builds its CardInfo from local values through SimpleCardPrep, tags
 * it with the "Sauria_HadroPool" key and adds it to CardManager under the "Sauria" prefix. Nothing
 * is kept in fields, and all data lives in locals for the one call.
 */
using System.Collections.Generic;
using AllTheSigils;
using BepInEx;
using BepInEx.Configuration;
using DiskCardGame;
using HarmonyLib;
using InscryptionAPI.Card;
using InscryptionAPI.Guid;
using InscryptionAPI.Helpers.Extensions;
using NevernamedsSigils;
using Pixelplacement;
using SauriaCardsMain;
using SauriaCardsSpec;
using SauriaSigils;
using UnityEngine;

namespace SauriaCards
{
    internal static class Edmontosaurus
    {
        public static void Init()
        {
            string name = "Ed";

            string fullname = "Edmontosaurus";

            string damageIconOrLeshySkinPath = null;

            int attack = 2;

            int hp = 6;
            string descStr = "Edmontosaurus, a massive creature with very few natural predators. Do not expect to find it alone.";

            // Three blood and no bones, for attack 2 and health 6; only Irish Elk and
            // Giganotosaurus also cost three blood among these cards.
            int bloodcost = 3;

            int bonecost = 0;

            int energy = 0;

            int powerlvl = 1;

            Texture2D portrait = Tools.LoadTexture("Sauria_Ed.png");

            Texture2D emission = Tools.LoadTexture("Sauria_Ed_emission.png");
            
            Texture2D PixelPortrait = Tools.LoadTexture("Sauria_EdP.png");

            List<CardMetaCategory> metaCategories = new List<CardMetaCategory> { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };

            // void_Herd and Protective are ability ids from the imported sigil sets.
            List<Ability> Ability1 = new List<Ability> { void_Herd.ability, Protective.ability };
            List<SpecialTriggeredAbility> SpecialAbilities = null;

            string specIcon = null;

            string abilityText = null;

            List<CardAppearanceBehaviour.Appearance> appearanceBehaviour = null;

            List<Tribe> tribelist = new List<Tribe> { Tribe.Reptile };
            List<Trait> traitList = null;

            string overrideMiscAbilityIcon = null;

            CardInfo info = SigilSetupUtility.SimpleCardPrep(name, fullname, attack, hp, metaCategories, descStr, bloodcost, bonecost, energy, Ability1, portrait, emission, PixelPortrait, appearanceBehaviour, tribelist, traitList, specIcon, abilityText, damageIconOrLeshySkinPath, powerlvl, overrideMiscAbilityIcon, SpecialAbilities);
            info.SetExtendedProperty("Sauria_HadroPool", "true");

            // Registration comes last, so the tag is already on the object when it is passed in.
            CardManager.Add("Sauria", info);
            return;
        }
    }
}
