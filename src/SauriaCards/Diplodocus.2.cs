/*
 * Registers the Diplodocus card: Init builds its CardInfo through SimpleCardPrep from local
 * values, attaches a merge flag as an extended property and then adds the card to CardManager
 * under the "Sauria" prefix. The flag is set before Add, so the object handed over already carries
 * it.
 */
using System.Collections.Generic;
using BepInEx;
using BepInEx.Configuration;
using DiskCardGame;
using HarmonyLib;
using InscryptionAPI.Card;
using NevernamedsSigils;
using SauriaCardsMain;
using SauriaCardsSpec;
using SauriaSigils;
using UnityEngine;

namespace SauriaCards
{
    internal static class Diplodocus
    {
        public static void Init()
        {
            string name = "Diplod";

            string fullname = "Diplodocus";

            string damageIconOrLeshySkinPath = null;

            int attack = 1;

            int hp = 6;
            string descStr = "If sheer size alone is not enough to deter predators, then perhaps a mighty tail whip will make them reconsider.";

            int bloodcost = 2;

            // Only a blood cost of 2 is set; the bone cost stays at zero, so this card carries one kind
            // of cost.
            int bonecost = 0;

            int energy = 0;

            int powerlvl = 1;

            Texture2D portrait = Tools.LoadTexture("Sauria_Diplod.png");

            Texture2D emission = Tools.LoadTexture("Sauria_Diplod_emission.png");

            Texture2D PixelPortrait = Tools.LoadTexture("Sauria_DiplodP.png");

            List<CardMetaCategory> metaCategories = new List<CardMetaCategory> { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };

            // SplashDamage is the only sigil; Sauropod.ability is a special triggered ability and
            // is passed in its own list.
            List<Ability> Ability1 = new List<Ability> { SplashDamage.ability };
            List<SpecialTriggeredAbility> SpecialAbilities = new List<SpecialTriggeredAbility>() { Sauropod.ability };

            string specIcon = null;

            string abilityText = null;

            List<CardAppearanceBehaviour.Appearance> appearanceBehaviour = null;

            List<Tribe> tribelist = new List<Tribe> { Tribe.Reptile };
            List<Trait> traitList = null;

            string overrideMiscAbilityIcon = null;

            // The stats that go into this call are attack 1, health 6, blood cost 2, and bone and
            // energy cost 0.
            CardInfo info = SigilSetupUtility.SimpleCardPrep(name, fullname, attack, hp, metaCategories, descStr, bloodcost, bonecost, energy, Ability1, portrait, emission, PixelPortrait, appearanceBehaviour, tribelist, traitList, specIcon, abilityText, damageIconOrLeshySkinPath, powerlvl, overrideMiscAbilityIcon, SpecialAbilities);

            // This key gets a bool true, not the text form used for the keys in the other files.
            info.SetExtendedProperty("SauriaSpecialMerge", true);

            // Adds the card under the "Sauria" mod prefix.
            CardManager.Add("Sauria", info);
            return;
        }
    }
}
