/*
 * Achievement watcher for FRex: when the card is real and on the player's side, it reports the
 * achievement and starts a dialogue line. Once the saved flag is true, it removes itself. Init
 * registers both the ability and the dialogue event.
 */
using DiskCardGame;
using InscryptionAPI.Card;
using System.Collections.Generic;
using UnityEngine;
using SauriaSigilsAch;
using SauriaSigils;

namespace SauriaCardsSpec
{
    public class FRex : SpecialCardBehaviour
    {
        public static SpecialTriggeredAbility ability;
        public static void Init()
        {
            ability = SpecialTriggeredAbilityManager.Add("Sauria", "FRex", typeof(FRex)).Id;
            DialogueEventGenerator.GenerateEvent("SauriaFRexLearned", new List<InscryptionAPI.Dialogue.CustomLine>() { "What did you do to that beast?" });
        }
        public override void ManagedFixedUpdate()
        {
            // Destroying the behaviour once the flag is set stops the unlock and the dialogue from
            // repeating in later updates.
            if (AchievementsSaveMain.FRex && base.PlayableCard.HasSpecialAbility(ability)) { base.Destroy(); }
            else if (Util.CheckReal(base.PlayableCard, true, false) && !base.PlayableCard.OpponentCard)
            {
                AchievementsMain.Unlocked(AchievementsSaveMain.FRex, AchievementsMain.FRex);
                // ManagedFixedUpdate cannot yield, so the dialogue coroutine is started on the
                // card itself.
                base.PlayableCard.StartCoroutine(DialogueEventGenerator.PlayDialogueEvent("SauriaFRexLearned", 0.5f));
            }
			base.ManagedFixedUpdate();
        }
    }
}
