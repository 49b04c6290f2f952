/*
 * Turns this card into the "Sauria_Spino2" card when a card with the "Sauria_TRex" extended
 * property shares the board with it, whether this card resolves second or the T-Rex does. Both
 * triggers run the shared Active sequence. Init must run first so the ability Id and the dialogue
 * event exist.
 */
using DiskCardGame;
using InscryptionAPI.Card;
using InscryptionAPI.Dialogue;
using SauriaSigils;
using SauriaSigilsAch;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace SauriaCardsSpec
{
    public class Spino : SpecialCardBehaviour
    {
        /// <summary>
        /// Id returned by the registration in Init; it is unset until Init runs.
        /// </summary>
        public static SpecialTriggeredAbility ability;
        public static void Init()
        {
            ability = SpecialTriggeredAbilityManager.Add("Sauria", nameof(Spino), typeof(Spino)).Id;
            DialogueEventGenerator.GenerateEvent("SauriaSpinoLearned", new List<CustomLine> { "Being in the presence of that animal is making it feel like a monster." });
        }

        public override bool RespondsToResolveOnBoard()
        {
            // The two GetSlots calls use opposite flags, so together they cover both sides of the
            // board and a T-Rex on either side triggers the change.
            return (Singleton<BoardManager>.Instance.GetSlots(!PlayableCard.OpponentCard).Exists(x => x.Card != null && x.Card.Info.GetExtendedProperty("Sauria_TRex") != null) || Singleton<BoardManager>.Instance.GetSlots(PlayableCard.OpponentCard).Exists(x => x.Card != null && x.Card.Info.GetExtendedProperty("Sauria_TRex") != null));
        }
        public override IEnumerator OnResolveOnBoard()
        {
            yield return Active();
        }

        public IEnumerator Active()
        {
            PlayableCard.Anim.StrongNegationEffect();
            yield return DialogueEventGenerator.PlayDialogueEvent("SauriaSpinoLearned", 0.5f);
            yield return new WaitForSeconds(0.25f);
            // The achievement below unlocks only after this transform coroutine has finished.
            yield return PlayableCard.TransformIntoCard(CardLoader.GetCardByName("Sauria_Spino2"));
            AchievementsMain.Unlocked(AchievementsSaveMain.MonsterSpino, AchievementsMain.MonsterSpino);
            yield return new WaitForSeconds(0.5f);


            yield break;
        }

        public override bool RespondsToOtherCardResolve(PlayableCard otherCard)
        {
            // Also needs this card alive on the board, so a T-Rex resolving while this card is
            // elsewhere or dead does not start Active.
            return otherCard.Info.GetExtendedProperty("Sauria_TRex") != null && this.PlayableCard.OnBoard && !this.PlayableCard.Dead;
        }

        public override IEnumerator OnOtherCardResolve(PlayableCard otherCard)
        {
            yield return Active();
        }
    }
}
