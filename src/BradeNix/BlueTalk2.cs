/*
 * Reuses all of BlueTalk's faces and dialogue for card Sauria_HBlue2, with its own static
 * special-ability slot.
 */
using BepInEx;
using HarmonyLib;
using DiskCardGame;
using InscryptionAPI.TalkingCards;
using SauriaCardsMain;
using InscryptionAPI.TalkingCards.Create;
using UnityEngine;
using SauriaSigils;

namespace BradeNix
{
    public class BlueTalk2 : BlueTalk
    {
        /// <summary>
        /// Hides BlueTalk.specialAbility, so setting one card's value leaves the other card
        /// unchanged.
        /// </summary>
        public new static SpecialTriggeredAbility specialAbility = SpecialTriggeredAbility.None;

        public override string CardName => "Sauria_HBlue2";
        public override SpecialTriggeredAbility DialogueAbility => specialAbility;
    }
}
