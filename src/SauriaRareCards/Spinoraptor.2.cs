/*
 * Builds a gold-glowing card with Reptile and Bird tribes, the base Ability.Fish plus three mod
 * sigils, and the Raptor special ability. It points SauriaFisherOverride at Sauria_Mawsonia2 and
 * registers the card under "Sauria".
 */
using System.Collections.Generic;
using SauriaCards;
using BepInEx;
using APIPlugin;
using UnityEngine;
using InscryptionAPI.Card;
using BepInEx.Configuration;
using DiskCardGame;
using AllTheSigils;
using SauriaSigils;
using SauriaCardsSpec;
using NevernamedsSigils;

namespace SauriaRareCards
{
    static class Spinoraptor
    {
        public static void Init()
        {
            // Passing null instead of a meta category list leaves this card out of the ChoiceNode
            // and TraderOffer lists that the common cards use.
            var card = SigilSetupUtility.SimpleCardPrep(
                "Spinor",
                "Spinoraptor",
                2,
                3,
                null,
                "An abomination born of science, Spinoraptor is an adept fisher and hunter.",
                2,
                0,
                0,
                new List<Ability> { Ability.Fish, void_BonePicker.ability, FisherStrike.ability, Diver.ability },
                SauriaCardsMain.Tools.LoadTexture("Sauria_Spinor.png"),
                SauriaCardsMain.Tools.LoadTexture("Sauria_Spinor_emission.png"),
                SauriaCardsMain.Tools.LoadTexture("Sauria_SpinorP.png"),
                new List<CardAppearanceBehaviour.Appearance>() { CardAppearanceBehaviour.Appearance.GoldEmission },
                new List<Tribe> { Tribe.Reptile, Tribe.Bird },
                null,
                null,
                null,
                null,
                1,
                null,
                new List<SpecialTriggeredAbility> { Raptor.ability },
                SpecialStatIcon.None
                );
            // MarineShuffle.CardToDraw reads this key from the bearer and, when it is present,
            // loads the named card instead of Sauria_Ceratodus. The value must therefore match a
            // registered card name.
            card.SetExtendedProperty("SauriaFisherOverride", "Sauria_Mawsonia2");
            CardManager.Add("Sauria", card);
        }
    }
}
