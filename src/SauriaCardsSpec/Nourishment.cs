/*
 * Implements a blood-activated sigil that costs one blood. Most cards get a one-battle buff. Cards
 * with the SauriaHealPermanent property instead build up a health bonus in a "Sauria_Heal" mod.
 * OnBloodAbilityPostAllSacrifices picks the path, Buff and GrowDeckCopy raise the bonus on the
 * card in play and on matching deck cards, and TransformAtThreshold then swaps the card for
 * "Sauria_IRex" once it is large enough. Init must run first so that the static ability is set.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DiskCardGame;
using HarmonyLib;
using InscryptionAPI.Card;
using UnityEngine;
using SauriaCardsMain;
using SauriaSigilsAch;
using SauriaSigils;

namespace SauriaCardsSpec
{
    public partial class Nourishment : BloodActivatedSigils
    {
        public static void Init() {

            ability = Tools.MakeSigil(
                "Nourishment",
                "Pay 1 Blood to increase Health of a card bearing this sigil by 1, then remove this sigil.", 
                "A small sacrifice for small growth.", 
                typeof(Nourishment), 
                new List<AbilityMetaCategory> {AbilityMetaCategory.Part1Rulebook},
                2,
                false, 
                false,  
                "sauriaheal", true).ability;

            // Registers the line that TransformAtThreshold plays after the transformation.
            DialogueEventGenerator.GenerateEvent("SauriaIRexLearned", new List<InscryptionAPI.Dialogue.CustomLine> {"What an abhorent creature, crafted by the hands of madmen..."}, null);
        }

        public static Ability ability;        
        public override Ability Ability => ability;

        public override int BloodRequired() => 1;

        /// <summary>
        /// Only the presence of the property is tested, so any non-null value selects the permanent
        /// path.
        /// </summary>
        public bool PermanentForRun => Card.Info.GetExtendedProperty("SauriaHealPermanent") != null;

        public bool Indominus => Card.Info.GetExtendedProperty("SauriaEggI") != null;

        /// <summary>
        /// Adds one health to a deck card through its "Sauria_Heal" mod, reusing the mod or
        /// creating one. The transform test reads the source card, not the deck copy. For example,
        /// a source at 30 max health swaps the copy for an IRex clone that keeps the copy's mods.
        /// </summary>
        public static void GrowDeckCopy(CardInfo info, PlayableCard source) {
            var heal = info.Mods.Find(x => x.singletonId == "Sauria_Heal");
            if (heal == null) {
                heal = new CardModificationInfo();
                heal.singletonId = "Sauria_Heal";
                RunState.Run.playerDeck.ModifyCard(info, heal);
            }
            heal.healthAdjustment++;
            var sourceHeal = source.Info.Mods.Find(x => x.singletonId == "Sauria_Heal");
            if ((sourceHeal != null && sourceHeal.healthAdjustment >= 29) || source.MaxHealth >= 30) {
                var card = CardLoader.GetCardByName("Sauria_IRex").Clone() as CardInfo;
                card.Mods.AddRange(info.Mods);
                RunState.Run.playerDeck.RemoveCard(info);
                RunState.Run.playerDeck.AddCard(card);
            }
        }

        /// <summary>
        /// Looks for "Sauria_Heal" on Card.Info. If it is absent, creates one and records it on the
        /// run deck when deck is true, or as a temporary mod otherwise. Either way it then adds
        /// one: for example, a found bonus of 28 becomes 29.
        /// </summary>
        public CardModificationInfo Buff(bool deck) {
            var heal = Card.Info.Mods.Find(x => x.singletonId == "Sauria_Heal");
            if (heal == null) {
                heal = new CardModificationInfo();
                heal.singletonId = "Sauria_Heal";
                if (deck) RunState.Run.playerDeck.ModifyCard(Card.Info, heal);
                else Card.AddTemporaryMod(heal);
            }
            heal.healthAdjustment++;
            return heal;
        }

        public override IEnumerator OnBloodAbilityPostAllSacrifices()
        {
            yield return this.PreSuccessfulTriggerSequence();
            this.Card.Anim.NegationEffect();
            if (PermanentForRun) {
                CardInfo info = Card.Info;
                // When this exact CardInfo is not in the deck, every deck card with the same name
                // gets its own GrowDeckCopy.
                if (!RunState.Run.playerDeck.Cards.Contains(info)) {
                    List<CardInfo> deckCopies = RunState.Run.playerDeck.Cards.FindAll(x => x.name == info.name);
                    // The card in play is buffed before GrowDeckCopy, so its threshold test sees
                    // the new total.
                    Buff(false);
                    if (deckCopies.Count > 0) { foreach (var deckCopy in deckCopies) GrowDeckCopy(deckCopy, Card); }
                    yield return TransformAtThreshold(false);
                } else { Buff(true); yield return TransformAtThreshold(true); }
            } else {
                // On the non-permanent path, the card gets one extra health and the sigil is
                // negated, both held in temporaryMods so they last only for this battle.
                CardModificationInfo cardModificationInfo = new CardModificationInfo(0, 1);
                cardModificationInfo.negateAbilities.Add(ability);
                this.Card.temporaryMods.Add(cardModificationInfo);
                this.Card.OnStatsChanged();
            }
            yield return this.LearnAbility(0.25f);
            if (PermanentForRun) yield return DialogueEventGenerator.PlayDialogueEvent("SauriaEggILearned", 0.5f);
        }

        /// <summary>
        /// Does nothing below the threshold: 30 max health, or 29 stored points for a card carrying
        /// SauriaEggI. TransformAtThreshold must follow the buff, because it reads the new health.
        /// </summary>
        public IEnumerator TransformAtThreshold(bool deck)
        {
                // The position is captured before the transform so that the sound plays where the
                // card was.
                Vector3 position = base.Card.transform.position;
                var heal = base.Card.Info.Mods.Find(x => x.singletonId == "Sauria_Heal");
                Card.OnStatsChanged();
                // For example, a SauriaEggI card with a stored bonus of 29 transforms whatever its
                // max health, while any other card needs MaxHealth of 30.
                if ((Indominus && heal != null && heal.healthAdjustment >= 29) || Card.MaxHealth >= 30) {
                    CardInfo newCard = CardLoader.GetCardByName("Sauria_IRex").Clone() as CardInfo;
                    newCard.Mods.AddRange(Card.Info.Mods);
                    // Renamed mods are rewritten to the IRex display name, so an old replacement
                    // name does not cover the new card.
                    foreach (var item in newCard.Mods) if (!string.IsNullOrEmpty(item.nameReplacement)) item.nameReplacement = newCard.displayedName;
                    if (deck) {
                        // The deck swap happens only when this exact CardInfo is in the deck.
                        // Otherwise only the card in play changes.
                        if (RunState.Run.playerDeck.Cards.Contains(Card.Info)) {
                            RunState.Run.playerDeck.RemoveCard(Card.Info);
                            RunState.Run.playerDeck.AddCard(newCard);
                        }
                    }
                    yield return base.Card.TransformIntoCard(newCard, delegate
                    {
                        AudioController.Instance.PlaySound3D("sauria_indominus", MixerGroup.TableObjectsSFX, position, 2f);
                        Singleton<CameraEffects>.Instance.Shake(0.5f, 1f);
                    }, null);
                    AchievementsMain.Unlocked(AchievementsSaveMain.GainedIndominus, AchievementsMain.GainedIndominus);
                    yield return DialogueEventGenerator.PlayDialogueEvent("SauriaIRexLearned", 0.5f);
            }
        }
    }

}
