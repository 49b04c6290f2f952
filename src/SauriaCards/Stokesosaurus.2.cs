/*
 * Registers two Stokesosaurus cards from one set of locals. The first, "Stok", is built with
 * SimpleCardPrep, tagged with Sauria_TheropodPool and added under the "Sauria" prefix. The locals
 * are then partly reassigned and passed to SimpleCard for "Stok2". Any value not reset in between
 * is shared by both cards: display name, health, costs, tribe and pixel texture.
 */
using DiskCardGame;
using InscryptionAPI.Card;
using System.Collections.Generic;
using UnityEngine;
using static SauriaSigils.SigilSetupUtility;
using AllTheSigils;
using SauriaCardsSpec;
using NevernamedsSigils;

namespace SauriaCards
{
    internal static class Stokesosaurus
    {
        public static void Init()
        {
            string value = "Stok";
            string displayname = "Stokesosaurus";
            string dewscope = null;
            int attack = 1;
            int health = 2;
            string description = "Stokesosaurus, an unassuming predator. Perhaps it is more intelligent than it appears at a glance.";
            int bloodcost = 1;
            int bonecost = 0;
            int dancost = 0;
            int oldborder = 1;
            Texture2D portrait = SauriaCardsMain.Tools.LoadTexture("Sauria_Stok.png");
            Texture2D emission = SauriaCardsMain.Tools.LoadTexture("Sauria_Stok_emission.png");
            Texture2D pixelref = SauriaCardsMain.Tools.LoadTexture("Sauria_StokP.png");
            List<CardMetaCategory> metacategories = new List<CardMetaCategory>()
            {
                CardMetaCategory.ChoiceNode,
                CardMetaCategory.TraderOffer,
            };
            List<Ability> basesigils = new List<Ability>()
            {
                void_BonePicker.ability,
            };
            List<SpecialTriggeredAbility> specsigil = null;
            List<Tribe> tribes = new List<Tribe>()
            {
                Tribe.Reptile,
            };
            List<Trait> traits = null;
            string evoname = null;
            // This string is the "Sauria" prefix used in CardManager.Add joined to the id "Stok2",
            // which is given to the second card below; the second card sets it back to null.
            string regionspecific = "Sauria_Stok2";
            string animsource = null;
            List<CardAppearanceBehaviour.Appearance> decorations = null;
            // SetExtendedProperty returns the card, so the tag is chained on before the result is
            // stored and added.
            CardInfo NewCard = SimpleCardPrep(value, displayname, attack, health, metacategories, description, bloodcost, bonecost, dancost, basesigils, portrait, emission, pixelref, decorations, tribes, traits, evoname, regionspecific, dewscope, oldborder, animsource, specsigil).SetExtendedProperty("Sauria_TheropodPool", "true");
            CardManager.Add("Sauria", NewCard);

            string value2 = "Stok2";
            // From here on the locals describe the second card. New lists are created rather than
            // the old ones cleared, so the lists handed to the first call keep their contents.
            specsigil = new List<SpecialTriggeredAbility>()
            {
                Stoke.ability,
            };
            attack = 2;
            // Null categories give the second card neither ChoiceNode nor TraderOffer, unlike the
            // first.
            metacategories = null;
            basesigils = new List<Ability>()
            {
                Bonelust.ability,
                ArtisticLicense.ability,
                Bloodbait.ability,
            };
            decorations = new List<CardAppearanceBehaviour.Appearance>()
            {
                CardAppearanceBehaviour.Appearance.RareCardBackground,
            };
            regionspecific = null;
            portrait = SauriaCardsMain.Tools.LoadTexture("Sauria_Stok2.png");
            // Reloads the same emission file as the first card. The portrait changes, but pixelref
            // is not reset, so Sauria_StokP.png is reused.
            emission = SauriaCardsMain.Tools.LoadTexture("Sauria_Stok_emission.png");
            description = "A Stokesosaurus that found its true passion in the field of art. Those hands are not suited for painting, however.";
            // This is SimpleCard, not SimpleCardPrep: there is no Sauria_TheropodPool tag and no
            // explicit CardManager.Add, and the return value is discarded.
            SimpleCard(value2, displayname, attack, health, metacategories, description, bloodcost, bonecost, dancost, basesigils, portrait, emission, pixelref, decorations, tribes, traits, evoname, regionspecific, dewscope, oldborder, animsource, specsigil);
        }
    }
}
