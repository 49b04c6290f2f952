/*
 * Same pattern as Homo, using the Stoke achievement flag and dialogue. Each fixed update either
 * removes this behaviour once the achievement is saved, or unlocks the achievement for a real
 * player-side card.
 */
using DiskCardGame;
using InscryptionAPI.Card;
using InscryptionAPI.Dialogue;
using SauriaSigils;
using System.Collections.Generic;

namespace SauriaCardsSpec
{
    public class Stoke : SpecialCardBehaviour
    {
        public static SpecialTriggeredAbility ability;
        public static void Init()
        {
            ability = SpecialTriggeredAbilityManager.Add("Sauria", "Stoke", typeof(Stoke)).Id;
            DialogueEventGenerator.GenerateEvent("SauriaStokeLearned", new List<CustomLine>() { "Taking up the arts? Interesting." });
        }
        public override void ManagedFixedUpdate()
        {
            // Once the saved flag is true, the behaviour destroys itself, so the unlock and
            // dialogue stop firing.
            if (SauriaSigilsAch.AchievementsSaveMain.Stoke && this.PlayableCard.HasSpecialAbility(ability))
                this.Destroy();
            else if (Util.CheckReal(this.PlayableCard) && !this.PlayableCard.OpponentCard)
            {
                // The saved Stoke flag and the Stoke achievement are both passed to Unlocked.
                SauriaSigilsAch.AchievementsMain.Unlocked(SauriaSigilsAch.AchievementsSaveMain.Stoke, SauriaSigilsAch.AchievementsMain.Stoke);
                DialogueEventGenerator.PlayDialogueEvent("SauriaStokeLearned");
            }
            base.ManagedFixedUpdate();
        }
    }
}
