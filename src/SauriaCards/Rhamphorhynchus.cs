/*
 * Defines the Rhamphorhynchus card in two steps: SimpleCardPrep builds the card from the locals,
 * then an extended property is added to the returned object before it goes to ACard. This order
 * means ACard sees the Sauria_Ptero tag; calling ACard first would hand over the card without it.
 */
using BepInEx;
using DiskCardGame;
using InscryptionAPI;
using InscryptionAPI.Card;
using System.Collections.Generic;
using UnityEngine;

namespace SauriaCards

{
    static class Rhamphorhynchus
    {
        public static void Init()
        {
            #region Variables
            string cardId = "Rham";
            string cardName = "Rhamphorhynchus";
            string DefaultEvolutionName = null;
            int bloodCost = 1;
            int EvolveTurns = 1;
            string flavor = "Rhamphorhynchus, a tiny flying reptile with a mouth full of sharp teeth. Though it prefers fish, it can and will bite your fingers.";
            int health = 1;
            int power = 1;
            int bonesCost = 0;
            int energyCost = 0;
            // cardId "Rham" gives the texture names Sauria_Rham.png, Sauria_Rham_emission.png and
            // Sauria_RhamP.png.
            Texture2D cardTexture = SauriaCardsMain.Tools.LoadTexture("Sauria_Rham.png");
            Texture2D cardEmission = SauriaCardsMain.Tools.LoadTexture("Sauria_Rham_emission.png");
            Texture2D cardPixelPortrait = SauriaCardsMain.Tools.LoadTexture("Sauria_RhamP.png");

            List<CardMetaCategory> CardMetaCategories = new List<CardMetaCategory>() { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };
            // This list mixes a library sigil with the built-in Ability.Flying. Entries are passed
            // to the builder in list order.
            List<Ability> Abilities = new List<Ability> { NevernamedsSigils.Waterbird.ability, Ability.Flying };
            List<SpecialTriggeredAbility> SpecialAbilities = null;
            // Tribe.Reptile is a built-in tribe, unlike the Plugin tribes used by some other
            // cards.
            List<Tribe> Tribes = new List<Tribe> { Tribe.Reptile };
            List<Trait> Traits = null;
            string TailName = null;
            string EvolveName = null;
            string IceCubeName = null;
            List<CardAppearanceBehaviour.Appearance> Appearance = null;
            #endregion

            // The returned card is kept in rhamCard because two more steps follow.
            var rhamCard = SauriaSigils.SigilSetupUtility.SimpleCardPrep(
                cardId,
                cardName,
                power,
                health,
                CardMetaCategories,
                flavor,
                bloodCost,
                bonesCost,
                energyCost,
                Abilities,
                cardTexture,
                cardEmission,
                cardPixelPortrait,
                Appearance,
                Tribes,
                Traits,
                TailName,
                EvolveName,
                DefaultEvolutionName,
                EvolveTurns,
                IceCubeName,
                SpecialAbilities
                );
            // Quetzalcoatlus sets the same Sauria_Ptero key, so both cards carry the same string
            // tag "true".
            rhamCard.SetExtendedProperty("Sauria_Ptero", "true");

            // rhamCard is the same object that SimpleCardPrep returned, and it now carries the
            // extended property.
            SauriaSigils.SigilSetupUtility.ACard(rhamCard);
        }
    }
}
