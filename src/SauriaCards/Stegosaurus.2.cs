/*
 * Builds the Stegosaurus card and registers it under the "Sauria" prefix. The locals above the
 * call fix its stats, costs, textures, sigils and tribe, and SimpleCardPrep turns them into a
 * CardInfo. A merge flag is attached to that CardInfo between building and adding, so the card
 * handed to CardManager.Add already carries it.
 */
using DiskCardGame;
using InscryptionAPI.Card;
using System.Collections.Generic;
using UnityEngine;
using static SauriaSigils.SigilSetupUtility;
using SauriaSigils;
using SauriaCardsSpec;

namespace SauriaCards
{
    internal static class Stegosaurus
    {
        public static void Init()
        {
            string value = "Stego";
            string displayname = "Stegosaurus";
            string dewscope = null;
            int attack = 2;
            int health = 4;
            string description = "This territorial Stegosaurus is not willing to share room with anyone, friend or foe.";
            int bloodcost = 0;
            // Bones are the only nonzero cost: 6, with bloodcost and dancost both 0.
            int bonecost = 6;
            int dancost = 0;
            int oldborder = 1;
            Texture2D portrait = SauriaCardsMain.Tools.LoadTexture("Sauria_Stego.png");
            Texture2D emission = SauriaCardsMain.Tools.LoadTexture("Sauria_Stego_emission.png");
            Texture2D pixelref = SauriaCardsMain.Tools.LoadTexture("Sauria_StegoP.png");
            List<CardMetaCategory> metacategories = new List<CardMetaCategory>()
            {
                CardMetaCategory.ChoiceNode,
                CardMetaCategory.TraderOffer,
            };
            // Territorial also appears on Therizinosaurus, together with other sigils.
            List<Ability> basesigils = new List<Ability>()
            {
                Territorial.ability,
                Wounding.ability,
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
            List<CardAppearanceBehaviour.Appearance> decorations = null;
            // This file calls SimpleCardPrep and then CardManager.Add on the returned card, once the
            // property below is set.
            CardInfo NewCard = SimpleCardPrep(value, displayname, attack, health, metacategories, description, bloodcost, bonecost, dancost, basesigils, portrait, emission, pixelref, decorations, tribes, traits, evoname, regionspecific, dewscope, oldborder, animsource, specsigil);
            // The value is the boolean true, not the string "true" used for the other keys in
            // these files; Spinosaurus sets this same key the same boolean way.
            NewCard.SetExtendedProperty("SauriaSpecialMerge", true);
            CardManager.Add("Sauria", NewCard);
        }
    }
}
