/*
 * Builds the rare Hypsilophodon card and the special behaviour attached to it. When the player's
 * Hypsilophodon kills a card, OnOtherCardDie picks a random hand card that has a blood or bones
 * cost, favouring cards that are also in the run deck, and Activate flips it while AddMod lowers
 * its cost through a HypsCost mod on the run deck. After the change, AddMod counts deck cards
 * whose cost has been brought to zero this way and unlocks the Cost achievement at six.
 * Hypsilo.Init must run before Hypsilophodon.Init, because the card reads Hypsilo.ability when it
 * is built.
 */
using DiskCardGame;
using Sigils;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Pixelplacement;
using NevernamedsSigils;
using InscryptionAPI.Card;
using InscryptionAPI.Triggers;
using InscryptionAPI.Helpers.Extensions;
using InscryptionAPI.Dialogue;
using SauriaRareCards;

namespace SauriaCardsSpec
{
	public class Hypsilo : SpecialCardBehaviour
	{
		
		public static SpecialTriggeredAbility ability;
		public static void Init() 
        {
            // The Id from the registration is kept in the static field that card definitions read;
            // the dialogue event is played later by Activate.
            ability = SpecialTriggeredAbilityManager.Add("Sauria", "Hypsilo", typeof(Hypsilo)).Id;
            SauriaSigils.DialogueEventGenerator.GenerateEvent("SauriaHypsiloLearned", new List<CustomLine>() { "A mysterious power infuses your beast."}, null); 
        }
        /// <summary>
        /// Only kills made by this very card count, and only when it belongs to the player.
        /// </summary>
        public override bool RespondsToOtherCardDie(PlayableCard card, CardSlot deathSlot, bool fromCombat, PlayableCard killer)
        {
            if (killer == base.PlayableCard)
                return !base.PlayableCard.OpponentCard;
            else
            return false;
        }

        /// <summary>
        /// Set by OnOtherCardDie before Activate, then read by AddMod during the flip, so AddMod
        /// relies on that order.
        /// </summary>
        public PlayableCard chosen;
        /// <summary>
        /// Holds the most recent count of deck cards brought to zero cost by HypsCost mods.
        /// </summary>
        public int cost;
        public void AddMod()
        {
            SauriaSigils.UtilFunky.CreateBlue(this.chosen.transform);
            CardModificationInfo mod = new CardModificationInfo();
            // Blood cost takes priority: a card costing 2 blood and 4 bones gets only -1 blood. A
            // card with neither cost still gets a mod, with no cost change.
            if (this.chosen.Info.BloodCost > 0)
            {
                mod.SetBloodCost(-1);
            }
            else if (this.chosen.Info.BonesCost > 0)
            {
                mod.SetBonesCost(-2);
            }
            mod.SetSingletonId("HypsCost");
            this.chosen.Info.SetExtendedProperty("ExcludeFromFairHand", true);
            
            RunState.Run.playerDeck.ModifyCard(this.chosen.Info, mod);

            // OrigCost reads the unmodified card by name, so the check asks whether this mod
            // brought a card that used to cost something down to zero. Example: a 1-blood card has
            // OrigCost 1 and, after -1 blood, Cost 0, so it counts.
            if (OrigCost(this.chosen.Info) > 0 && Cost(this.chosen.Info) <= 0)
            {
                // Counts across the whole run deck, not just the chosen card; a total of six or
                // more unlocks the Cost achievement.
                this.cost = RunState.Run.playerDeck.Cards.FindAll(x => OrigCost(x) > 0 && Cost(x) <= 0 && x.Mods.Exists(y => !string.IsNullOrEmpty(y.singletonId) && y.singletonId == "HypsCost")).Count;
                if (this.cost >= 6)
                {
                    SauriaSigilsAch.AchievementsMain.Unlocked(SauriaSigilsAch.AchievementsSaveMain.Cost, SauriaSigilsAch.AchievementsMain.Cost);
                }
            }
        }
        /// <summary>
        /// Sums blood and bones cost of the base card loaded by name, ignoring any mods on info;
        /// e.g. 0 blood and 3 bones gives 3.
        /// </summary>
        public int OrigCost(CardInfo info)
        {
            int c = 0;       
            CardInfo card = CardLoader.GetCardByName(info.name);
            c += (card.BloodCost + card.BonesCost);
            return c;
        }
        /// <summary>
        /// Blood plus bones cost of this CardInfo with its mods applied.
        /// </summary>
        public int Cost(CardInfo info)
        {       
            int c = (info.BloodCost + info.BonesCost);
            return c;
        }

        /// <summary>
        /// Same test as the count in AddMod, except the singletonId is compared directly without
        /// the empty check.
        /// </summary>
        private bool CardCond(CardInfo x)
        {
            return (OrigCost(x) > 0 && Cost(x) <= 0 && x.Mods.Exists(y => y.singletonId == "HypsCost"));
        }
        public override IEnumerator OnOtherCardDie(PlayableCard card, CardSlot deathSlot, bool fromCombat, PlayableCard killer)
        {
            
            chosen = null;
            // A card with both a blood and a bones cost is added twice, once by each FindAll.
            List <PlayableCard> list2 = Singleton<PlayerHand>.Instance.CardsInHand.FindAll((PlayableCard x) => x.Info.BloodCost > 0);
			list2.AddRange(Singleton<PlayerHand>.Instance.CardsInHand.FindAll((PlayableCard x) => x.Info.BonesCost > 0));
			// Keeps only hand cards whose CardInfo object is in the run deck, so a deck mod
			// affects the card itself.
			List<PlayableCard> list = list2.FindAll((PlayableCard x) => RunState.Run.playerDeck.Cards.Contains(x.Info));
			if (list.Count > 0)
			{
				// Deck-backed cards are preferred; the fallback below picks from all costed hand
				// cards only when none are in the deck. With no costed cards in hand, nothing
				// happens.
				chosen = SauriaSigils.Util.SeededRandomElement(list, -1);
                // The blue effect is created on the dying card, while the negation animation plays
                // on this card.
                SauriaSigils.UtilFunky.CreateBlue(card.transform);
                PlayableCard.Anim.StrongNegationEffect();
				yield return this.Activate(chosen);
			}
            else if (list2.Count > 0)
			{
				chosen = SauriaSigils.Util.SeededRandomElement(list2, -1);
                SauriaSigils.UtilFunky.CreateBlue(card.transform);
                PlayableCard.Anim.StrongNegationEffect();
				yield return this.Activate(chosen);
			}
		}

        /// <summary>
        /// Returns the camera to hand view at the end and unlocks view control, so it must run
        /// after all changes to the chosen card.
        /// </summary>
        public IEnumerator Activate(PlayableCard card)
        {
            Singleton<ViewManager>.Instance.SwitchToView(View.Default, false, true);
			// AddMod is passed to FlipInHand rather than called directly, so the cost change runs
			// as part of the flip.
			yield return card.FlipInHand(this.AddMod);
            yield return SauriaSigils.DialogueEventGenerator.PlayDialogueEvent("SauriaHypsiloLearned", 0.5f);
            yield return new WaitForSeconds(0.5f);
			Singleton<ViewManager>.Instance.Controller.LockState = ViewLockState.Unlocked;
			Singleton<ViewManager>.Instance.SwitchToView(View.Hand, false, false);
			yield break;
		}

        
    }

}

namespace SauriaRareCards
{
	internal static class Hypsilophodon
	{

        /// <summary>
        /// Hand-built values are passed to SimpleCardPrep, ACard is called and the extended
        /// property DrawSigilNumberToDraw is set to 2 for the Draw sigil.
        /// </summary>
        public static void Init()
        {
            string name = "Hypsilo";
            string displayname = "Hypsilophodon";
            string borderpath = null;
            int atk = 1;
            int health = 1;
            string desc = "This Hypsilophodon should be little more than prey for most beast... However...";
            int cost = 1;
            int bloodcost = 0;
            int bonescost = 0;
            int rare = 1;
            Texture2D tex = SauriaCardsMain.Tools.LoadTexture("Sauria_Hypsilo.png");
            Texture2D emiss = SauriaCardsMain.Tools.LoadTexture("Sauria_Hypsilo_emission.png");
            Texture2D pix = SauriaCardsMain.Tools.LoadTexture("Sauria_HypsiloP.png");
            var meta = new List<CardMetaCategory>() { CardMetaCategory.GBCPack };
            var abilities = new List<Ability> { NevernamedsSigils.Draw.ability };
            // Reads Hypsilo.ability at call time, so Hypsilo.Init must already have stored the
            // registered Id.
            var special = new List<SpecialTriggeredAbility> { SauriaCardsSpec.Hypsilo.ability };
            var appear = new List<CardAppearanceBehaviour.Appearance> { CardAppearanceBehaviour.Appearance.RareCardBackground };
            var tribe = new List<Tribe>() { Tribe.Reptile, Tribe.Bird };
            List<Trait> trait = null;
            string post = null;
            string ablpath = null;
            string spec = null;
            CardInfo card = SauriaSigils.SigilSetupUtility.SimpleCardPrep(name, displayname, atk, health, meta, desc, cost, bloodcost, bonescost, abilities, tex, emiss, pix, appear, tribe, trait, post, ablpath, borderpath, rare, spec, special);
            // Stored as an int 2, set after SimpleCardPrep and before ACard.
            card.SetExtendedProperty("DrawSigilNumberToDraw", 2);
            SauriaSigils.SigilSetupUtility.ACard(card);
        }

	}

}
