/*
 * Defines four one-per-deck cards for one character. They form two tiers, and each tier has an A
 * and a B stance. Each card is tied to the other stance of its own tier through
 * CustomTransformerTransformation, and tier-one cards name their tier-two counterpart during card
 * preparation. Four talking-card abilities are registered first, and their ids are read into each
 * card's special-ability list. The dialogue is created before the cards, and the talking types are
 * registered with the manager at the end.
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

internal static class Owen
{
    public static void Init()
    {
        // Each id must be stored in the static field before the locals below read it and the card
        // preps consume it.
        OwenTalkA.specialAbility =
            SpecialTriggeredAbilityManager.Add("Sauria", "OwenATalker", typeof(OwenTalkA)).Id;
        OwenTalkB.specialAbility =
            SpecialTriggeredAbilityManager.Add("Sauria", "OwenBTalker", typeof(OwenTalkB)).Id;
        OwenTalk2A.specialAbility =
            SpecialTriggeredAbilityManager.Add("Sauria", "Owen2ATalker", typeof(OwenTalk2A)).Id;
        OwenTalk2B.specialAbility =
            SpecialTriggeredAbilityManager.Add("Sauria", "Owen2BTalker", typeof(OwenTalk2B)).Id;

        SpecialTriggeredAbility talker1a = OwenTalkA.specialAbility;
        SpecialTriggeredAbility talker1b = OwenTalkB.specialAbility;
        SpecialTriggeredAbility talker2a = OwenTalk2A.specialAbility;
        SpecialTriggeredAbility talker2b = OwenTalk2B.specialAbility;

        OwenMakeDialogue.CreateTalk();

        // Tier one, stance A, is 1/2 and carries ChangeFormB and BuffNeighbours. "Sauria_Owen2A"
        // is passed as the tier-two counterpart.
        CardInfo o1a = SigilSetupUtility.SimpleCardPrep("OwenA", "Owen", 1, 2, null,
            "A human? ...No matter. I have a feeling this man will prove himself capable against claws and fangs of your opponents.",
            1, 0, 0, [ChangeFormB.ability, Ability.BuffNeighbours], null,
            null, Tools.LoadTexture("Sauria_OwenP.png"), null, null, [Trait.Uncuttable, Trait.DeathcardCreationNonOption], "Sauria_Bone", "Sauria_Owen2A", null, 1, null, [talker1a, SpecialTriggeredAbility.TalkingCardChooser]);
        GiveExt(o1a);
        // A swaps to B within the same tier. B points back to A, so the pair toggles.
        o1a.SetExtendedProperty("CustomTransformerTransformation", "Sauria_OwenB");
        CardManager.Add("Sauria", o1a);

        // Stance B is 0/2. It trades the buff for TransformerCustom, GuardDog and Abstain, and
        // names "Sauria_Owen2B" as its tier-two counterpart.
        CardInfo o1b = SigilSetupUtility.SimpleCardPrep("OwenB", "Owen", 0, 2, null,
            "A human? ...No matter. I have a feeling this man will prove himself capable against claws and fangs of your opponents.",
            1, 0, 0, [TransformerCustom.ability, Ability.GuardDog, Abstain.ability], null,
            null, Tools.LoadTexture("Sauria_OwenP.png"), null, null, [Trait.Uncuttable, Trait.DeathcardCreationNonOption], "Sauria_Bone", "Sauria_Owen2B", null, 1, null, [talker1b, SpecialTriggeredAbility.TalkingCardChooser]);
        GiveExt(o1b);
        o1b.SetExtendedProperty("CustomTransformerTransformation", "Sauria_OwenA");
        CardManager.Add("Sauria", o1b);

        // Tier two, stance A, is 2/4 and adds SplashDamage. Its counterpart argument is null, so
        // nothing further is named beyond this tier.
        CardInfo o2a = SigilSetupUtility.SimpleCardPrep("Owen2A", "Owen", 2, 4, null,
            "A human? ...No matter. I have a feeling this man will prove himself capable against claws and fangs of your opponents.",
            1, 0, 0, [ChangeFormB.ability, Ability.BuffNeighbours, SplashDamage.ability], null,
            null, Tools.LoadTexture("Sauria_OwenP.png"), null, null, [Trait.Uncuttable, Trait.DeathcardCreationNonOption], "Sauria_Bone", null, null, 1, null, [talker2a, SpecialTriggeredAbility.TalkingCardChooser]);
        GiveExt(o2a);
        // The tier-two pair swaps only with each other: 2A goes to 2B and 2B goes to 2A. It never
        // returns to tier one.
        o2a.SetExtendedProperty("CustomTransformerTransformation", "Sauria_Owen2B");
        CardManager.Add("Sauria", o2a);

        // Tier two, stance B, is 0/4 and uses the same defensive sigils as stance B in tier one.
        CardInfo o2b = SigilSetupUtility.SimpleCardPrep("Owen2B", "Owen", 0, 4, null,
            "A human? ...No matter. I have a feeling this man will prove himself capable against claws and fangs of your opponents.",
            1, 0, 0, [TransformerCustom.ability, Ability.GuardDog, Abstain.ability], null,
            null, Tools.LoadTexture("Sauria_OwenP.png"), null, null, [Trait.Uncuttable, Trait.DeathcardCreationNonOption], "Sauria_Bone", null, null, 1, null, [talker2b, SpecialTriggeredAbility.TalkingCardChooser]);
        GiveExt(o2b);
        o2b.SetExtendedProperty("CustomTransformerTransformation", "Sauria_Owen2A");
        CardManager.Add("Sauria", o2b);
        
        TalkingCardManager.New<OwenTalkA>();
        TalkingCardManager.New<OwenTalkB>();
        TalkingCardManager.New<OwenTalk2A>();
        TalkingCardManager.New<OwenTalk2B>();
    }

    /// <summary>
    /// Unlike the Blue card setup, this adds the "SauriaRaptorBuddy" flag instead of meat
    /// overrides. The other flags and the one-per-deck rule are shared.
    /// </summary>
    public static void GiveExt(CardInfo info)
    {
        info.SetOnePerDeck(true);
        info.SetExtendedProperty("BannedSigilTransferVictim", "true");
        info.SetExtendedProperty("BannedFromBoneLord", "true");
        info.SetExtendedProperty("SauriaRaptorBuddy", "true");
    }
}
