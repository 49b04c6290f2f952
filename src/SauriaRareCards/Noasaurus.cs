/*
 * Registers Noasaurus as a rare, one-per-deck reptile card with the DebuffEnemy sigil, the rare
 * card background and the Noa talking behaviour. SetOnePerDeck is applied to the prepared card
 * before ACard receives it. The textures go through the abilityTex, abilityLearned and tex
 * arguments, not the tex, emissive and titleGraphic arguments the common cards use.
 */
using System.Collections.Generic;
using DiskCardGame;
using UnityEngine;
using Pixelplacement;
using InscryptionAPI.Card;
using InscryptionAPI.Dialogue;
using SauriaSigils;
using Tools = SauriaCardsMain.Tools;

namespace SauriaRareCards
{
    internal static class Noasaurus
    {
        public static void Init()
        {
            SigilSetupUtility.ACard(
                       SigilSetupUtility.SimpleCardPrep("Noa", "Noasaurus",
                        2, 3, new List<CardMetaCategory>
                            { CardMetaCategory.Rare },
                        "Valley of the Dinosaurs is in danger... Alas, few heed its words.",
                        2,
                        0, 0, abilityAdd: new List<Ability> { Ability.DebuffEnemy },
                        abilityTex: Tools.LoadTexture("Sauria_Noa.png"), abilityLearned: Tools.LoadTexture("Sauria_Noa_emission.png"), tex: Tools.LoadTexture("Sauria_NoaP.png"),
                        animations: new List<CardAppearanceBehaviour.Appearance> { CardAppearanceBehaviour.Appearance.RareCardBackground },
                        tribes: new List<Tribe> { Tribe.Reptile },
                        talkingAbility: new List<SpecialTriggeredAbility> { SauriaCardsSpec.Noa.ability })
                        .SetOnePerDeck(true));
        }
    }
}
