/*
 * Creates the Dunkleosteus card: Init collects its values, builds a CardInfo with SimpleCardPrep,
 * stores an integer under a custom key and registers the card with CardManager. Its tribe is read
 * from another mod's plugin field, so the value used is whatever that field holds when Init runs.
 */
using System.Collections.Generic;
using AllTheSigils;
using BepInEx;
using BepInEx.Configuration;
using BundleOfTotems;
using DiskCardGame;
using HarmonyLib;
using InscryptionAPI.Card;
using InscryptionAPI.Guid;
using InscryptionAPI.Helpers.Extensions;
using NevernamedsSigils;
using SauriaCardsMain;
using SauriaSigils;
using UnityEngine;

namespace SauriaCards
{
    internal static class Dunkleosteus
    {
        public static void Init()
        {
            string name = "Dunk";

            string fullname = "Dunkleosteus";

            string damageIconOrLeshySkinPath = null;

            int attack = 1;

            int hp = 3;
            string descStr = "The ravenous Dunkleosteus, an armored fish from distant past. Its true length has little bearing on its crushing jaws.";

            // Both a blood cost of 1 and a bone cost of 4 are set, so the card carries two kinds
            // of cost at once.
            int bloodcost = 1;

            int bonecost = 4;

            int energy = 0;

            int powerlvl = 1;

            Texture2D portrait = Tools.LoadTexture("Sauria_Dunk.png");

            Texture2D emission = Tools.LoadTexture("Sauria_Dunk_emission.png");

            Texture2D PixelPortrait = Tools.LoadTexture("Sauria_DunkP.png");

            List<CardMetaCategory> metaCategories = new List<CardMetaCategory> { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };

            // void_ThickShell and Spurred are ability ids from other sigil sets; the key set below
            // is named after the second one.
            List<Ability> Ability1 = new List<Ability> { void_ThickShell.ability, Spurred.ability };
            List<SpecialTriggeredAbility> SpecialAbilities = null;

            string specIcon = null;

            string abilityText = null;

            List<CardAppearanceBehaviour.Appearance> appearanceBehaviour = null;

            List<Tribe> tribelist = new List<Tribe> { BundleOfTotems.Plugin.AquaticTribe };
            List<Trait> traitList = null;

            string overrideMiscAbilityIcon = null;

            CardInfo info = SigilSetupUtility.SimpleCardPrep(name, fullname, attack, hp, metaCategories, descStr, bloodcost, bonecost, energy, Ability1, portrait, emission, PixelPortrait, appearanceBehaviour, tribelist, traitList, specIcon, abilityText, damageIconOrLeshySkinPath, powerlvl, overrideMiscAbilityIcon, SpecialAbilities);

            // The value here is the int 2, not text; its key names the Spurred sigil listed above.
            info.SetExtendedProperty("CustomSpurredBuff", 2);

            CardManager.Add("Sauria", info);
            return;
        }
    }
}
