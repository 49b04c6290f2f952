/*
 * Specializes IndominusTalk for the card named Sauria_HIrex2 and supplies its own static ability
 * id.
 */
using DiskCardGame;
using BepInEx;
using InscryptionAPI.Triggers;
using UnityEngine;
using InscryptionAPI.Dialogue;
using InscryptionAPI.Card;

namespace BradeNix
{
    public class IndominusTalk2 : IndominusTalk
    {
        public override string CardName => "Sauria_HIrex2";

        public static SpecialTriggeredAbility specialAbility;

        /// <summary>
        /// Reads the static field on each access, so a later assignment to it takes effect.
        /// </summary>
        public override SpecialTriggeredAbility DialogueAbility => specialAbility;
    }
}
