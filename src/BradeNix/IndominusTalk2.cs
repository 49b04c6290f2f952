/*
 * Subclass of IndominusTalk that supplies a fixed card name and exposes a static ability field as
 * its dialogue ability.
 */
using DiskCardGame;
using Pixelplacement;
using SauriaSigils;
using UnityEngine;
using BradeNix;
using SauriaCardsSpec;

namespace BradeNix
{
	public class IndominusTalk2 : IndominusTalk
	{
		public static SpecialTriggeredAbility specialAbility;

		public override string CardName => "Sauria_HIrex2";

		public override SpecialTriggeredAbility DialogueAbility => specialAbility;
	}
}
