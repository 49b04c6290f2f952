/*
 * Defines one card: Init sets its name, stats, costs, art, shop categories, sigils and tribe as
 * locals, passes them in a fixed order to SimpleCardPrep, tags the returned CardInfo and registers
 * it with CardManager.
 */
using System.Collections.Generic;
using BepInEx;
using BepInEx.Configuration;
using DiskCardGame;
using HarmonyLib;
using InscryptionAPI.Card;
using InscryptionAPI.Guid;
using InscryptionAPI.Helpers.Extensions;
using SauriaCardsMain;
using SauriaSigils;
using UnityEngine;

namespace SauriaCards
{
    internal static class Dimorphodon
    {
        public static void Init()
        {
            string name = "Dimorph";

            string fullname = "Dimorphodon";

            string damageIconOrLeshySkinPath = null;

            int attack = 0;

            int hp = 1;
            string descStr = "Dimorphodon, a mostly unremarkable little critter. Do not startle it, those teeth will leave a mark during its hasty retreat.";

            int bloodcost = 0;

            int bonecost = 2;

            int energy = 0;

            int powerlvl = 1;

            Texture2D portrait = Tools.LoadTexture("Sauria_Dimorph.png");

            Texture2D emission = Tools.LoadTexture("Sauria_Dimorph_emission.png");

            Texture2D PixelPortrait = Tools.LoadTexture("Sauria_DimorphP.png");

            List<CardMetaCategory> metaCategories = new List<CardMetaCategory> { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };

            // Skittish comes from the mod's sigil set, while Flying comes from the base game.
            List<Ability> Ability1 = new List<Ability> { Skittish.ability, Ability.Flying };
            List<SpecialTriggeredAbility> SpecialAbilities = null;

            string specIcon = null;

            string abilityText = null;

            List<CardAppearanceBehaviour.Appearance> appearanceBehaviour = null;

            List<Tribe> tribelist = new List<Tribe> { Tribe.Reptile };
            List<Trait> traitList = null;

            string overrideMiscAbilityIcon = null;

            // Arguments are positional and several neighbouring ones share a type, so swapping,
            // say, attack and hp would still compile but would build a different card.
            CardInfo info = SigilSetupUtility.SimpleCardPrep(name, fullname, attack, hp, metaCategories, descStr, bloodcost, bonecost, energy, Ability1, portrait, emission, PixelPortrait, appearanceBehaviour, tribelist, traitList, specIcon, abilityText, damageIconOrLeshySkinPath, powerlvl, overrideMiscAbilityIcon, SpecialAbilities);

            // The tag is stored as the text "true" and goes on the same CardInfo object that the
            // next line registers.
            info.SetExtendedProperty("Sauria_Ptero", "true");

            // Registration uses the "Sauria" prefix under which the mod adds its cards.
            CardManager.Add("Sauria", info);
            return;
        }
    }
}
