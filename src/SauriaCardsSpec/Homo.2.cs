/*
 * Unlocks an achievement and plays a dialogue line once a real player-side card with this
 * behaviour is seen. Once the saved achievement flag is set, the behaviour removes itself from any
 * card that still has it.
 */
using DiskCardGame;
using InscryptionAPI.Card;
using InscryptionAPI.Dialogue;
using SauriaSigils;
using System.Collections.Generic;

namespace SauriaCardsSpec
{
    public class Homo : SpecialCardBehaviour
    {
        public static SpecialTriggeredAbility ability;
        public static void Init()
        {
            ability = SpecialTriggeredAbilityManager.Add("Sauria", "Homo", typeof(Homo)).Id;
            DialogueEventGenerator.GenerateEvent("SauriaHomoLearned", new List<CustomLine>() { "It's done being a victim." });
        }
        public override void ManagedFixedUpdate()
        {
            // This check runs every fixed update, and after the unlock it is the one that stops
            // further unlocking and dialogue.
            if (SauriaSigilsAch.AchievementsSaveMain.Homo && this.PlayableCard.HasSpecialAbility(ability))
                this.Destroy();
            else if (Util.CheckReal(this.PlayableCard) && !this.PlayableCard.OpponentCard)
            {
                SauriaSigilsAch.AchievementsMain.Unlocked(SauriaSigilsAch.AchievementsSaveMain.Homo, SauriaSigilsAch.AchievementsMain.Homo);
                DialogueEventGenerator.PlayDialogueEvent("SauriaHomoLearned");
            }
            base.ManagedFixedUpdate();
        }
    }
}
