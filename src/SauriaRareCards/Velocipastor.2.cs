/*
 * Registers a pair of cards, Velocip and Velocip2, each carrying TransformerCustom and the Raptor
 * special ability. Each names the other under CustomTransformerTransformation, so the two form a
 * loop. Only the first is in the Rare category and gets the "Sauria_Bone" argument; the second has
 * no meta categories and a different sigil set. Both are marked one per deck and share the same
 * display name, text and tribe.
 */
using System.Collections.Generic;
using SauriaCards;
using BepInEx;
using APIPlugin;
using UnityEngine;
using InscryptionAPI.Card;
using BepInEx.Configuration;
using DiskCardGame;
using SauriaSigils;
using NevernamedsSigils;
using BundleOfTotems;

namespace SauriaRareCards
{
    static class Velocipastor
    {
        public static void Init()
        {
            // Rare places this form among rare cards; its partner below passes null categories
            // instead.
            var card = SigilSetupUtility.SimpleCardPrep(
                "Velocip",
                "Velocipastor",
                1,
                3,
                new List<CardMetaCategory> { CardMetaCategory.Rare },
                "I... uh... I'm afraid there's little I can say to explain this. It was worth the time.",
                0,
                5,
                0,
                new List<Ability> { Blessing.ability, TransformerCustom.ability },
                SauriaCardsMain.Tools.LoadTexture("Sauria_Velocip.png"),
                SauriaCardsMain.Tools.LoadTexture("Sauria_Velocip_emission.png"),
                SauriaCardsMain.Tools.LoadTexture("Sauria_VelocipP.png"),
                new List<CardAppearanceBehaviour.Appearance>() { CardAppearanceBehaviour.Appearance.GoldEmission },
                new List<Tribe> { Tribe.Reptile },
                null,
                "Sauria_Bone",
                null,
                null,
                1,
                null,
                new List<SpecialTriggeredAbility> { Raptor.ability },
                SpecialStatIcon.None
                );
            // SetOnePerDeck returns the card, and that result is reassigned to card before the
            // property and registration use it.
            card = card.SetOnePerDeck(true);
            // The target is written as "Sauria_Velocip2": the internal name "Velocip2" joined to
            // the "Sauria" prefix used in CardManager.Add.
            card.SetExtendedProperty("CustomTransformerTransformation", "Sauria_Velocip2");
            CardManager.Add("Sauria", card);

            // Second form: same name, description and costs as the first, with 3 instead of 1 as
            // the third argument, and Dismember and Bonelust in place of Blessing.
            var card2 = SigilSetupUtility.SimpleCardPrep(
                "Velocip2",
                "Velocipastor",
                3,
                3,
                null,
                "I... uh... I'm afraid there's little I can say to explain this. It was worth the time.",
                0,
                5,
                0,
                new List<Ability> { Dismember.ability, Bonelust.ability, TransformerCustom.ability },
                SauriaCardsMain.Tools.LoadTexture("Sauria_Velocip2.png"),
                SauriaCardsMain.Tools.LoadTexture("Sauria_Velocip2_emission.png"),
                SauriaCardsMain.Tools.LoadTexture("Sauria_Velocip2P.png"),
                new List<CardAppearanceBehaviour.Appearance>() { CardAppearanceBehaviour.Appearance.GoldEmission },
                new List<Tribe> { Tribe.Reptile },
                null,
                null,
                null,
                null,
                1,
                null,
                new List<SpecialTriggeredAbility> { Raptor.ability },
                SpecialStatIcon.None
                );
            card2 = card2.SetOnePerDeck(true);
            // Points back at "Sauria_Velocip", so each form names the other as its transformation.
            card2.SetExtendedProperty("CustomTransformerTransformation", "Sauria_Velocip");
            CardManager.Add("Sauria", card2);
        }
    }
}
