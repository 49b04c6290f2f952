using System.Collections;
using System.Collections.Generic;

using DiskCardGame;

using UnityEngine;

using InscryptionAPI.Dialogue;
using InscryptionAPI.Card;
using SauriaSigils;

namespace SauriaCardsSpec;

/// <summary>
/// Special ability for the player's rare dinosaur: after it kills, one random costed card in hand
/// gets cheaper for the rest of the run.
/// </summary>
public class Hypsilo : SpecialCardBehaviour
{
    /// This is the triggered ability that we will be making.
    public static SpecialTriggeredAbility ability;

    /// This method initializes the special ability that we create later in the game
    public static void Init()
    {
        // We use the Sigil Special Ability Manager to add a special ability in the game.
        Hypsilo.ability = SpecialTriggeredAbilityManager.Add(
            // The first parameter is your mod name.
            "Sauria",
            // The second parameter is the ID of the ability. It MUST BE UNIQUE and NOT USED by any other special ability
            "Hypsilo",
            // The actual class of this ability
            typeof(Hypsilo)
        ).Id;

        DialogueEventGenerator.GenerateEvent("SauriaHypsiloLearned", new List<CustomLine>{"A mysterious power infuses your beast."});
    }

    public PlayableCard chosen;
    public int cost;

    /// This determines when the special ability triggers
    public override bool RespondsToOtherCardDie(PlayableCard card, CardSlot deathSlot, bool fromCombat, PlayableCard killer)
    {
        // Fires only when this card is the killer and it belongs to the player, since the discount
        // touches the player's hand and deck.
        return killer == PlayableCard && (!PlayableCard.OpponentCard);
    }

    /// From here i will be using a coroutine so the game doesn't freeze.
    public override IEnumerator OnOtherCardDie(PlayableCard card, CardSlot deathSlot, bool fromCombat, PlayableCard killer)
    {
        chosen = null;
        // A card with both blood and bone cost is added twice, so it is twice as likely to be
        // picked.
        var cards = PlayerHand.Instance.CardsInHand.FindAll(x => x.Info.BloodCost > 0);
        cards.AddRange(PlayerHand.Instance.CardsInHand.FindAll(x => x.Info.BonesCost > 0));
        if (cards.Count > 0)
        {
            // Seeded pick, so replaying the same run state chooses the same card.
            chosen = cards.SeededRandomElement();
            UtilFunky.CreateBlue(card.transform);
            PlayableCard.Anim.StrongNegationEffect();
            yield return Activate(chosen);
        }
    }

    /// Here is the actual animation
    public IEnumerator Activate(PlayableCard card)
    {
        Singleton<ViewManager>.Instance.SwitchToView(View.Hand, false, true);

        // The cost change is applied while the card is face down, so the new cost shows when it
        // flips back.
        yield return card.FlipInHand(AddMod);
        yield return DialogueEventGenerator.PlayDialogueEvent("SauriaHypsiloLearned", 0.5f);

        yield return new WaitForSeconds(0.5f);
        // Unlock the view before switching back to the default view, so the player regains control
        // after the hand view.
        Singleton<ViewManager>.Instance.Controller.LockState = ViewLockState.Unlocked;
        Singleton<ViewManager>.Instance.SwitchToView(View.Default, false, false);
        yield break;
    }
    public void AddMod()
    {
        // Works on the field "chosen", set before Activate runs; calling this on its own with
        // "chosen" null would throw.
        UtilFunky.CreateBlue(chosen.transform);
        CardModificationInfo info = new CardModificationInfo();

        // Blood cost takes priority: a card with both costs only loses one blood. Example: 2 blood
        // and 4 bones becomes 1 blood and 4 bones.
        if (chosen.Info.BloodCost > 0)
            info.SetBloodCost(-1);
        else if (chosen.Info.BonesCost > 0)
            info.SetBonesCost(-2);
        // Changes the deck copy, so the discount lasts past this battle.
        RunState.Run.playerDeck.ModifyCard(chosen.Info, info);
        // Counts only cards that had a cost and are now free. The counter is per instance and
        // resets with each new Hypsilo behaviour.
        if (OrigCost(chosen.Info) > 0 && Cost(chosen.Info) <= 0)
        {
            cost++;
            if (cost >= 6)
                SauriaSigilsAch.AchievementsMain.Unlocked(SauriaSigilsAch.AchievementsSaveMain.Cost, SauriaSigilsAch.AchievementsMain.Cost);
        }
    }    
    /// <summary>
    /// Base cost of the unmodified card, blood plus bones. Example: 2 blood and 3 bones gives 5.
    /// </summary>
    public int OrigCost(CardInfo info)
    {
        var cost = 0;
        var newinfo = CardLoader.GetCardByName(info.name);
        cost = cost + (newinfo.BloodCost + newinfo.BonesCost);
        return cost;
    }
    public int Cost(CardInfo info)
    {
        return info.BloodCost + info.BonesCost;
    }
}
