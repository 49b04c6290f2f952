using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DiskCardGame;
using InscryptionAPI.Card;
using InscryptionAPI.Dialogue;
using SauriaCardsMain;
using SauriaCardsSpec.Patches;
using SauriaSigils;
using SauriaSigils.CustomDialogue;
using SauriaSigilsAch;
using UnityEngine;
using static SauriaCardsMain.Resources;

namespace SauriaCardsSpec
{
    /// <summary>
    /// Blood-activated sigil. Paying blood grows Health and negates this sigil until turn end, and
    /// may transform a Sauria_Heal-tracked card into Sauria_IRex.
    /// </summary>
    public class Nourishment : BloodActivatedSigils
    {
        public static Ability ability;

        public static void Init()
        {
            ability = Tools.MakeSigil("Nourishment", $"Pay 2 Blood to increase Attack and Health of this and adjacent creatures by 1, then remove this sigil.", "A small sacrifice for small growth.", typeof(Nourishment), new() { AbilityMetaCategory.Part1Rulebook }, 2, false, false, "sauriaheal", true).ability;
            DialogueEventGenerator.GenerateEvent("SauriaIRexLearned", new() { "What an abhorent creature, crafted by the hands of madmen..." });
        }

        public override int BloodRequired()
        {
            return 1;
        }

        /// <summary>
        /// Two paths. Cards marked SauriaHealPermanent keep growth in a Sauria_Heal mod; other
        /// cards get one temporary +1 Health mod that also negates the sigil.
        /// </summary>
        public override IEnumerator OnBloodAbilityPostAllSacrifices()
        {
            yield return PreSuccessfulTriggerSequence();
            Card.Anim.NegationEffect(true);
            if (PermanentForRun)
            {
                CardInfo info = Card.Info;
                // The board card's Info is not itself in the deck, so every deck card with the
                // same name is grown instead and the board copy gets a temporary mod.
                if (!RunState.Run.playerDeck.Cards.Contains(info))
                {
                    List<CardInfo> list = RunState.Run.playerDeck.Cards.FindAll((CardInfo x) => x.name == info.name);
                    Buff(deck: false);
                    if (list.Count > 0)
                    {
                        foreach (CardInfo item in list)
                        {
                            // Every same-name deck copy gains +1 Health. Two copies in the deck
                            // means two deck mods change from one payment.
                            DoThing(item, Card);
                        }
                    }
                    yield return Do(deck: false);
                }
                else
                {
                    Buff(deck: true);
                    yield return Do(deck: true);
                }
            }
            else
            {
                // Arguments are (attack 0, health 1). This single mod both grows the card and
                // negates the sigil for the rest of the combat.
                CardModificationInfo cardModificationInfo = new(0, 1);
                cardModificationInfo.negateAbilities.Add(ability);
                Card.temporaryMods.Add(cardModificationInfo);
                Card.OnStatsChanged();
            }

            yield return LearnAbility(0.25f);
        }

        /// <summary>
        /// Only fires for SauriaEggI cards, on their owner's turn end, and only while a negating
        /// mod sits in Info.Mods. A negation added only as a temporary mod is not seen here.
        /// </summary>
        public override bool RespondsToTurnEnd(bool playerTurnEnd)
        {
            CardModificationInfo nourishment = Card.Info.Mods.Find((CardModificationInfo x) => x.negateAbilities.Contains(ability));
            return Indominus && Card.OpponentCard != playerTurnEnd && Card.OnBoard && nourishment is not null;
        }

        public override IEnumerator OnTurnEnd(bool playerTurnEnd)
        {
            Singleton<ViewManager>.Instance.SwitchToView(View.Board, false, false);
            // Strips the negation from every mod, temporary or permanent, so the sigil can be used
            // again next turn.
            foreach (CardModificationInfo item in Card.AllCardModificationInfos().FindAll((CardModificationInfo x) => x.negateAbilities.Contains(ability)))
            {
                item.negateAbilities.RemoveAll((Ability x) => x == ability);
            }

            Card.RenderCard();
            yield return DialogueEventGenerator.PlayDialogueEvent("SauriaEggILearned");
        }

        /// <summary>
        /// Adds one Health to a deck card's Sauria_Heal mod, creating and registering the mod on
        /// first use. Transform uses the source card's counter or max Health, not info's.
        /// </summary>
        public static void DoThing(CardInfo info, PlayableCard source)
        {
            CardModificationInfo cardModificationInfo = info.Mods.Find((CardModificationInfo x) => x.singletonId == "Sauria_Heal");
            if (cardModificationInfo == null)
            {
                cardModificationInfo = new CardModificationInfo
                {
                    singletonId = "Sauria_Heal"
                };
                RunState.Run.playerDeck.ModifyCard(info, cardModificationInfo);
            }
            
            cardModificationInfo.healthAdjustment++;
            CardModificationInfo nourishment = source.Info.Mods.Find((CardModificationInfo x) => x.singletonId == "Sauria_Heal");
            // && binds before ||, so either branch triggers. Example: a counter of 29 plus the
            // base Health reaches the 30 threshold.
            if (nourishment != null && nourishment.healthAdjustment >= 29 || source.MaxHealth >= 30)
            {
                CardInfo newCard = CardLoader.GetCardByName("Sauria_IRex").Clone() as CardInfo;
                // Mods are copied onto the clone so accumulated growth carries over to the new
                // card.
                newCard.Mods.AddRange(info.Mods);
                RunState.Run.playerDeck.RemoveCard(info);
                RunState.Run.playerDeck.AddCard(newCard);
            }
        }

        public IEnumerator Do(bool deck)
        {
            CardModificationInfo nourishment = Card.Info.Mods.Find((CardModificationInfo x) => x.singletonId == "Sauria_Heal");
            Card.OnStatsChanged();
            // Unlike DoThing, the counter check needs Indominus. The MaxHealth >= 30 check applies
            // to any card.
            if ((Indominus && nourishment is not null && nourishment.healthAdjustment >= 29) || Card.MaxHealth >= 30)
            {
                CardInfo newCard = CardLoader.GetCardByName("Sauria_IRex").Clone() as CardInfo;
                newCard.Mods.AddRange(Card.Info.Mods);
                // Name overrides are reset to the new card's name so an old replacement name does
                // not hide the transform.
                foreach (CardModificationInfo name in newCard.Mods)
                {
                    if (!string.IsNullOrEmpty(name.nameReplacement))
                    {
                        name.nameReplacement = newCard.displayedName;
                    }
                }
                // Position is captured before the transform so the sound plays where the card
                // stood.
                Vector3 pos = Card.transform.position;
                // The deck is only swapped when the card's Info is the deck entry itself.
                if (deck && RunState.Run.playerDeck.Cards.Contains(Card.Info))
                {
                    RunState.Run.playerDeck.RemoveCard(Card.Info);
                    RunState.Run.playerDeck.AddCard(newCard);
                }
                yield return Card.TransformIntoCard(newCard, delegate { AudioController.Instance.PlaySound3D("sauria_indominus", MixerGroup.TableObjectsSFX, pos, 2, 0, null, null, null, null, false); Singleton<CameraEffects>.Instance.Shake(0.5f, 1f); });
                AchievementsMain.Unlocked(AchievementsSaveMain.GainedIndominus, AchievementsMain.GainedIndominus);
                yield return DialogueEventGenerator.PlayDialogueEvent("SauriaIRexLearned");
            }
        }

        /// <summary>
        /// Returns the Sauria_Heal counter after adding one. The counter is created as a deck mod
        /// or a temporary mod depending on deck. The negation is always temporary.
        /// </summary>
        public CardModificationInfo Buff(bool deck)
        {
            CardModificationInfo nourishment = Card.Info.Mods.Find((CardModificationInfo x) => x.singletonId == "Sauria_Heal");
            if (nourishment == null)
            {
                nourishment = new CardModificationInfo
                {
                    singletonId = "Sauria_Heal"
                };
                if (deck)
                {
                    RunState.Run.playerDeck.ModifyCard(Card.Info, nourishment);
                }
                else
                {
                    Card.AddTemporaryMod(nourishment);
                }
            }

            nourishment.healthAdjustment++;
            CardModificationInfo cardModificationInfo = new();
            cardModificationInfo.negateAbilities.Add(ability);
            Card.AddTemporaryMod(cardModificationInfo);
            return nourishment;
        }

        public override Ability Ability => ability;



        public bool PermanentForRun => Card.Info.GetExtendedProperty("SauriaHealPermanent") is not null;
        public bool Indominus => Card.Info.GetExtendedProperty("SauriaEggI") is not null;



        private void PlayTheSound()
        {
            AudioController.Instance.PlaySound3D("sauria_indominus", MixerGroup.TableObjectsSFX, Card.transform.position, 2, 0, null, null, null, null, false);
            Singleton<CameraEffects>.Instance.Shake(0.5f, 1f);
        }

        private void PlayTheSound1()
        {
            AudioController.Instance.PlaySound3D("sauria_indominus", MixerGroup.TableObjectsSFX, Card.transform.position, 2, 0, null, null, null, null, false);
            Singleton<CameraEffects>.Instance.Shake(0.5f, 1f);
        }
    }
}
