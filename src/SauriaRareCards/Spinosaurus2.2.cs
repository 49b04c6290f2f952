/*
 * Builds "Spino2", a second Spinosaurus with higher stats and cost, and registers it under the
 * "Sauria" prefix. It gets the same Sauria_Spino and SauriaFisherOverride values as "Spino", set
 * on the CardInfo before Add. Unlike "Spino", it has no metacategory and no SauriaSpecialMerge
 * key.
 */
using DiskCardGame;
using InscryptionAPI.Card;
using System.Collections.Generic;
using UnityEngine;
using AllTheSigils;
using SauriaSigils;
using static SauriaSigils.SigilSetupUtility;
using NevernamedsSigils;

namespace SauriaRareCards
{
    internal static class Spinosaurus2
    {
        public static void Init()
        {
            string value = "Spino2";
            // The display name matches "Spino", so only the id "Spino2" tells the two cards apart.
            string displayname = "Spinosaurus";
            string dewscope = null;
            int attack = 3;
            int health = 7;
            string description = "The monstrous Spinosaurus, the only being worthy of challenging the King.";
            int bloodcost = 3;
            int bonecost = 0;
            int dancost = 0;
            int oldborder = 1;
            Texture2D portrait = SauriaCardsMain.Tools.LoadTexture("Sauria_Spino2.png");
            Texture2D emission = SauriaCardsMain.Tools.LoadTexture("Sauria_Spino2_emission.png");
            Texture2D pixelref = SauriaCardsMain.Tools.LoadTexture("Sauria_Spino2P.png");
            // Null here, so unlike "Spino" this card has no Rare category, though it still uses
            // the rare background below.
            List<CardMetaCategory> metacategories = null;
            List<Ability> basesigils = new List<Ability>()
            {
                void_Consumer.ability,
                void_Vicious.ability,
                GrudgeBearer.ability,
                NevernamedsSigils.Diver.ability,
            };
            List<SpecialTriggeredAbility> specsigil = null;
            List<Tribe> tribes = new List<Tribe>()
            {
                Tribe.Reptile,
            };
            List<Trait> traits = null;
            string evoname = null;
            string regionspecific = null;
            string animsource = null;
            List<CardAppearanceBehaviour.Appearance> decorations = new List<CardAppearanceBehaviour.Appearance>()
            {
                CardAppearanceBehaviour.Appearance.RareCardBackground,
            };
            // No SauriaSpecialMerge is set after this call, so the registered card lacks that key.
            CardInfo NewCard = SimpleCardPrep(value, displayname, attack, health, metacategories, description, bloodcost, bonecost, dancost, basesigils, portrait, emission, pixelref, decorations, tribes, traits, evoname, regionspecific, dewscope, oldborder, animsource, specsigil);
            NewCard.SetExtendedProperty("Sauria_Spino", "true");
            NewCard.SetExtendedProperty("SauriaFisherOverride", "Sauria_Mawsonia2");
            CardManager.Add("Sauria", NewCard);
        }
    }
}
