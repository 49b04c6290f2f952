/*
 * Builds the first Spinosaurus card, "Spino", with SimpleCardPrep, attaches three extended
 * properties, then registers it under the "Sauria" prefix. It shares its display name and two
 * property keys with Spinosaurus2. SauriaSpecialMerge is set here and not there.
 */
using DiskCardGame;
using InscryptionAPI.Card;
using System.Collections.Generic;
using UnityEngine;
using SauriaSigils;
using SauriaCardsSpec;
using AllTheSigils;
using static SauriaSigils.SigilSetupUtility;

namespace SauriaRareCards
{
    internal static class Spinosaurus
    {
        public static void Init()
        {
            string value = "Spino";
            string displayname = "Spinosaurus";
            string dewscope = null;
            int attack = 2;
            int health = 4;
            string description = "A bizarre reptile of monstrous size, few marine animals can evade its narrow jaws.";
            int bloodcost = 2;
            int bonecost = 0;
            int dancost = 0;
            int oldborder = 1;
            Texture2D portrait = SauriaCardsMain.Tools.LoadTexture("Sauria_Spino.png");
            Texture2D emission = SauriaCardsMain.Tools.LoadTexture("Sauria_Spino_emission.png");
            Texture2D pixelref = SauriaCardsMain.Tools.LoadTexture("Sauria_SpinoP.png");
            List<CardMetaCategory> metacategories = new List<CardMetaCategory>()
            {
                CardMetaCategory.Rare,
            };
            List<Ability> basesigils = new List<Ability>()
            {
                FisherStrike.ability,
                NevernamedsSigils.Diver.ability,
            };
            // Spino.ability is a special triggered ability, so it goes in the final argument, not
            // in basesigils.
            List<SpecialTriggeredAbility> specsigil = new List<SpecialTriggeredAbility>()
            {
                Spino.ability,
            };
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
            CardInfo NewCard = SimpleCardPrep(value, displayname, attack, health, metacategories, description, bloodcost, bonecost, dancost, basesigils, portrait, emission, pixelref, decorations, tribes, traits, evoname, regionspecific, dewscope, oldborder, animsource, specsigil);
            // The value is the string "true", the same as Spinosaurus2 sets.
            NewCard.SetExtendedProperty("Sauria_Spino", "true");
            // The value is a card name in the "Sauria_" prefix form; Spinosaurus2 stores the
            // identical string.
            NewCard.SetExtendedProperty("SauriaFisherOverride", "Sauria_Mawsonia2");
            // The value is the boolean true, matching how Stegosaurus sets this key.
            NewCard.SetExtendedProperty("SauriaSpecialMerge", true);
            CardManager.Add("Sauria", NewCard);
        }
    }
}
