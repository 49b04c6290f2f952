/*
 * Registers two talking-card abilities, builds their dialogue, then defines two forms of one
 * one-per-deck card, each naming the other as its custom transformer target. The talker ids must
 * be assigned to the static fields before the cards are prepared, because the locals copied from
 * those fields go into each card's special-ability list. Both cards get the same extra properties
 * through GiveExt, then the talking-card types are registered with the manager.
 */
using DiskCardGame;
using InscryptionAPI.Card;
using InscryptionAPI.TalkingCards;
using NevernamedsSigils;
using SauriaSigils;
using UnityEngine;
using Random = UnityEngine.Random;
using Tools = SauriaCardsMain.Tools;

namespace BradeNix;

internal static class Blue
{
    public static void Init()
    {
        BlueTalk.specialAbility =
            SpecialTriggeredAbilityManager.Add("Sauria", "HBlueTalker", typeof(BlueTalk)).Id;
        BlueTalk2.specialAbility =
            SpecialTriggeredAbilityManager.Add("Sauria", "HBlue2Talker", typeof(BlueTalk2)).Id;
        
        // These locals copy the freshly assigned ids, so the register calls above have to run
        // before them.
        SpecialTriggeredAbility talker = BlueTalk.specialAbility;
        SpecialTriggeredAbility talker2 = BlueTalk2.specialAbility;

        BlueMakeDialogue.CreateTalk();
        
        // The base form is 2/2 and carries OrganThief and MovementCommand. "Sauria_HBlue2" is
        // passed here and also set as its transformer target below.
        CardInfo HBlue = SigilSetupUtility.SimpleCardPrep("HBlue", "Blue", 2, 2, null,
            "Blue, the most reliable among the r... This beast shouldn't be human... Hm...",
            1,2, 0, [OrganThief.ability, MovementCommand.ability], null,
            null, Tools.LoadTexture("Sauria_BlueP.png"), null, [Tribe.Reptile, Tribe.Bird], [Trait.Uncuttable], null, "Sauria_HBlue2", null, 1, null, [talker, Raptor.ability, SpecialTriggeredAbility.TalkingCardChooser]);
        GiveExt(HBlue);
        HBlue.SetExtendedProperty("CustomTransformerTransformation", "Sauria_HBlue2");
        CardManager.Add("Sauria", HBlue);
        
        // The second form is 2/4. It repeats the base sigils and adds Sharp twice, and it passes
        // no follow-up card name.
        CardInfo HBlue2 = SigilSetupUtility.SimpleCardPrep("HBlue2", "Blue", 2, 4, null,
            "Blue, the most reliable among the r... This beast shouldn't be human... Hm...",
            0, 2, 0, [OrganThief.ability, MovementCommand.ability, Ability.Sharp, Ability.Sharp], null,
            null, Tools.LoadTexture("Sauria_BlueP.png"), null, [Tribe.Reptile, Tribe.Bird], [Trait.Uncuttable], null, null, null, 1, null, [talker2, Raptor.ability, SpecialTriggeredAbility.TalkingCardChooser]);
        GiveExt(HBlue2);
        // Pointing back to the base form means each custom transform toggles between the two
        // forms.
        HBlue2.SetExtendedProperty("CustomTransformerTransformation", "Sauria_HBlue");
        CardManager.Add("Sauria", HBlue2);

        TalkingCardManager.New<BlueTalk>();
        TalkingCardManager.New<BlueTalk2>();
    }

    /// <summary>
    /// Shared setup for both forms. It makes the card one per deck, flags it against sigil transfer
    /// and the Bone Lord, and overrides the meat cards produced by the OrganThief and GutSpewer
    /// effects.
    /// </summary>
    public static void GiveExt(CardInfo info)
    {
        info.SetOnePerDeck(true);
        info.SetExtendedProperty("BannedSigilTransferVictim", "true");
        info.SetExtendedProperty("BannedFromBoneLord", "true");
        info.SetExtendedProperty("OrganThiefGutOverride", "Sauria_Meat");
        info.SetExtendedProperty("GutSpewerGutOverride", "Sauria_FMeat");
    }
}
