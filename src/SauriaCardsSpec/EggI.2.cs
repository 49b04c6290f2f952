/*
 * Registers EggI under the Sauria prefix and creates its learned dialogue line; it adds no card
 * behaviour.
 */
using BepInEx;
using DiskCardGame;
using InscryptionAPI.Card;
using InscryptionAPI.Dialogue;
using System.Collections.Generic;
using UnityEngine;
using BundleOfTotems;
using SauriaSigils;
using InscryptionAPI.Triggers;

namespace SauriaCardsSpec
{
    public class EggI : SpecialCardBehaviour
    {
        public static SpecialTriggeredAbility ability;

        public static void Init()
        {
            // Keeps the id returned by registration, which is only set once Init has run.
            ability = SpecialTriggeredAbilityManager.Add("Sauria", "EggI", typeof(EggI)).Id;

            DialogueEventGenerator.GenerateEvent("SauriaEggILearned", new List<CustomLine>
            {
                "It still has room for growth."
            });
        }
    }
}
