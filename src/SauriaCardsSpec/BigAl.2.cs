/*
 * Upgrades its card once, when drawn or at the end of its owner's turn, then plays a line of
 * dialogue. The upgrade mod adds one health, applies a bones-cost setting of minus five, negates
 * three sigils and adds two others. Init registers the behaviour and that dialogue event. The
 * RespondsTo checks skip cards with at most five max health that carry none of the three negated
 * sigils. Active then picks whether the mod goes onto deck cards or stays temporary on the played
 * card.
 */
using DiskCardGame;
using InscryptionAPI.Card;
using System.Collections;
using System.Linq;
using InscryptionAPI.Dialogue;
using System.Collections.Generic;

namespace SauriaCardsSpec
{
    public class BigAl : SpecialCardBehaviour
    {
        public static SpecialTriggeredAbility ability;
        public static void Init()
        {
            // Keeps the id returned by the manager so other code can refer to this behaviour
            // through it.
            ability = SpecialTriggeredAbilityManager.Add("Sauria", "BigAl", typeof(BigAl)).Id;
            SauriaSigils.DialogueEventGenerator.GenerateEvent("SauriaBigAlLearned", new List<CustomLine> { "Astonishing recovery." });
        }
        public override bool RespondsToTurnEnd(bool playerTurnEnd)
        {
            // True only for the side whose turn is ending: a player card on the player's turn end,
            // an opponent card on the opponent's.
            if (PlayableCard.OpponentCard != playerTurnEnd && SauriaSigils.Util.CheckReal(PlayableCard))
            {
                // A card with 4 max health responds only if it lacks all three sigils, while a
                // card with 6 always responds and leaves the rest to Active.
                if (PlayableCard.MaxHealth <= 5)
                    return !PlayableCard.HasAnyOfAbilities(AllTheSigils.void_Injured.ability, AllTheSigils.void_Paralysis.ability, AllTheSigils.Hydra.ability);
                return true;
            }
            return false;
        }
        public override IEnumerator OnTurnEnd(bool playerTurnEnd)
        {
            // Moves the camera to the board so the transform animation is visible.
            ViewManager.Instance.SwitchToView(View.BoardCenter);
            yield return Active();
        }
        public override bool RespondsToDrawn()
        {
            if (PlayableCard.MaxHealth <= 5)
                return !PlayableCard.HasAnyOfAbilities(AllTheSigils.void_Injured.ability, AllTheSigils.void_Paralysis.ability, AllTheSigils.Hydra.ability);
            return true;
        }
        public override IEnumerator OnDrawn()
        {
            yield return Active();
        }
        public IEnumerator Active()
        {
            // The singleton id marks the upgrade as applied; once the mod is on the card, its temporary
            // mods or its deck cards this does nothing, so drawing and turn end can't stack it.
            if (Card.Info.Mods.Find(x => x.singletonId == "Sauria_BigAl") == null
                && PlayableCard.TemporaryMods.Find(x => x.singletonId == "Sauria_BigAl") == null
                && (PlayableCard.OpponentCard || RunState.Run.playerDeck.Cards.Contains(Card.Info)
                    || !RunState.Run.playerDeck.Cards.Exists(x => x.name == Card.Info.name && x.Mods.Exists(m => m.singletonId == "Sauria_BigAl"))))
            {
                PlayableCard.Anim.PlayTransformAnimation();
                CardModificationInfo cardModificationInfo = new CardModificationInfo();
                cardModificationInfo.singletonId = "Sauria_BigAl";
                cardModificationInfo.healthAdjustment += 1;
                cardModificationInfo.SetBonesCost(-5);
                cardModificationInfo.AddNegateAbilities(AllTheSigils.void_Injured.ability, AllTheSigils.void_Paralysis.ability, AllTheSigils.Hydra.ability);
                cardModificationInfo.AddAbilities(SauriaSigils.ViciousGrowth.ability, NevernamedsSigils.BloodGusher.ability);
                CardInfo info = Card.Info;
                if (!PlayableCard.OpponentCard)
                {
                    // A played player card whose info is not itself in the deck still upgrades
                    // every deck card with the same name; only when no such card exists does the
                    // mod stay temporary on this card.
                    if (!RunState.Run.playerDeck.Cards.Contains(Card.Info))
                    {
                        var list = RunState.Run.playerDeck.Cards.FindAll(x => x.name == info.name);
                        if (list.Count <= 0)
                            PlayableCard.AddTemporaryMod(cardModificationInfo);
                        else
                            foreach(CardInfo toModify in list)
                                RunState.Run.playerDeck.ModifyCard(toModify, cardModificationInfo);
                    }
                    else
                    {
                        // The achievement unlocks only on this branch, where the played card's
                        // info is itself a deck entry.
                        RunState.Run.playerDeck.ModifyCard(info, cardModificationInfo);
                        SauriaSigilsAch.AchievementsMain.Unlocked(SauriaSigilsAch.AchievementsSaveMain.HelpedBigAl, SauriaSigilsAch.AchievementsMain.HelpedBigAl);
                    }
                }
                else
                    PlayableCard.AddTemporaryMod(cardModificationInfo);
                // The dialogue plays after every upgrade that passes the checks above.
                yield return SauriaSigils.DialogueEventGenerator.PlayDialogueEvent("SauriaBigAlLearned", 0.5f);
            }
        }
    }
}
