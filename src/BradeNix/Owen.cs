/*
 * Builds four Owen cards as two transform pairs and registers a talking behaviour for each. Init
 * registers four special triggered abilities and stores each id on its talk class before any card
 * list reads it. Each card is then prepared with SimpleCardPrep, given properties by GiveExt,
 * given a CustomTransformerTransformation target and passed to ACard. OwenA and OwenB point at
 * each other, as do Owen2A and Owen2B, and OwenA and OwenB name Owen2A and Owen2B as their
 * alternate portraits. The four TalkingCardManager.New calls come only after every card is built.
 */
using BepInEx;
using DiskCardGame;
using InscryptionAPI.Card;
using InscryptionAPI.Helpers;
using InscryptionAPI.TalkingCards;
using InscryptionAPI.TalkingCards.Create;
using System.Collections.Generic;
using UnityEngine;
namespace BradeNix
{
    internal static class Owen
    {
        public static void Init()
        {
            // Each call registers under the Sauria namespace with its own name. The returned Id is
            // kept in the class's static field so that the card lists below can read it.
            OwenTalkA.specialAbility = SpecialTriggeredAbilityManager.Add("Sauria", "OwenATalker", typeof(OwenTalkA)).Id;
            OwenTalkB.specialAbility = SpecialTriggeredAbilityManager.Add("Sauria", "OwenBTalker", typeof(OwenTalkB)).Id;
            OwenTalk2A.specialAbility = SpecialTriggeredAbilityManager.Add("Sauria", "Owen2ATalker", typeof(OwenTalk2A)).Id;
            OwenTalk2B.specialAbility = SpecialTriggeredAbilityManager.Add("Sauria", "Owen2BTalker", typeof(OwenTalk2B)).Id;

            // Copied into locals as short names for the talking lists. SpecialTriggeredAbility is
            // an enum, so each local holds the value as it stands here, which is why registration
            // must come first.
            SpecialTriggeredAbility OwenA = OwenTalkA.specialAbility;
            SpecialTriggeredAbility OwenB = OwenTalkB.specialAbility;
            SpecialTriggeredAbility Owenx = OwenTalk2A.specialAbility;
            SpecialTriggeredAbility Oweny = OwenTalk2B.specialAbility;

            // Runs before any Owen card is prepared and before the talking classes are added at
            // the end.
            OwenMakeDialogue.CreateTalk();
            // First form of the first pair. The A cards carry ChangeFormB and the ability cast
            // from 53, while the B cards carry TransformerCustom, BellRinger and Abstain instead.
            CardInfo themanhimselfA = SauriaSigils.SigilSetupUtility.SimpleCardPrep(
                name: "OwenA",
                displayname: "Owen",                 //normalCardData
                ats: 1,
                hel: 2,
                categoryAdd: null,
                PrintedDialogue: "A human? ...No matter. I have a feeling this man will prove himself capable against claws and fangs of your opponents.",
                isSmall: 1,  //cardRules
                hBoost: 0,
                isGlobal: 0,
                abilityAdd: new List<Ability>() { SauriaSigils.ChangeFormB.ability, (Ability)53 }, 
                abilityTex: null,
                abilityLearned: null, //moreAbilityData
                tex: SauriaCardsMain.Tools.LoadTexture("Sauria_OwenP.png"),
                animations: null, //customArtData
                tribes:null, //notTheSameAsBasicCategory
                traits: new List<Trait>() { Trait.Uncuttable, Trait.Terrain },
                cardId: "Sauria_Bone",
                alternatePortraitTex: "Sauria_Owen2A",
                pelts: null,          //customStat
                abCost: 1,
                lvlText: null, //cardDecisions
                talkingAbility: new List<SpecialTriggeredAbility> { OwenA, SpecialTriggeredAbility.TalkingCardChooser });     //customTalkingInfo

            // GiveExt runs before the transformation property and before ACard, so all extended
            // properties are on the info when ACard receives it.
            GiveExt(themanhimselfA);
            // Names OwenB, and OwenB names OwenA below, so each card of the first pair points at
            // the other.
            themanhimselfA.SetExtendedProperty("CustomTransformerTransformation", "Sauria_OwenB");
            SauriaSigils.SigilSetupUtility.ACard(themanhimselfA);

            // Here ats is 0 against 1 on OwenA, with the same hel of 2. Its alternate portrait
            // names Owen2B, matching OwenA's use of Owen2A.
            CardInfo themanhimselfB = SauriaSigils.SigilSetupUtility.SimpleCardPrep(
                name: "OwenB",
                displayname: "Owen",                 //normalCardData
                ats: 0,
                hel: 2,
                categoryAdd: null,
                PrintedDialogue: "A human? ...No matter. I have a feeling this man will prove himself capable against claws and fangs of your opponents.",
                isSmall: 1,  //cardRules
                hBoost: 0,
                isGlobal: 0,
                abilityAdd: new List<Ability>() { NevernamedsSigils.TransformerCustom.ability, Ability.BellRinger, NevernamedsSigils.Abstain.ability },
                abilityTex: null,
                abilityLearned: null, //moreAbilityData
                tex: SauriaCardsMain.Tools.LoadTexture("Sauria_OwenP.png"),
                animations: null, //customArtData
                tribes: null, //notTheSameAsBasicCategory
                traits: new List<Trait>() { Trait.Uncuttable, Trait.Terrain },
                cardId: "Sauria_Bone",
                alternatePortraitTex: "Sauria_Owen2B",
                pelts: null,    //customStat
                abCost: 1,
                lvlText: null, //cardDecisions
                talkingAbility: new List<SpecialTriggeredAbility> { OwenB, SpecialTriggeredAbility.TalkingCardChooser });     //customTalkingInfo

            GiveExt(themanhimselfB);
            themanhimselfB.SetExtendedProperty("CustomTransformerTransformation", "Sauria_OwenA");
            SauriaSigils.SigilSetupUtility.ACard(themanhimselfB);


            //TransformerA
            CardInfo themanhimselfAOwen2 = SauriaSigils.SigilSetupUtility.SimpleCardPrep(
                name: "Owen2A",
                displayname: "Owen",                 //normalCardData
                ats: 2,
                hel: 4,
                categoryAdd: null,
                PrintedDialogue: "A human? ...No matter. I have a feeling this man will prove himself capable against claws and fangs of your opponents.",
                isSmall: 1,  //cardRules
                hBoost: 0,
                isGlobal: 0,
                abilityAdd: new List<Ability>() { SauriaSigils.ChangeFormB.ability, (Ability)53, NevernamedsSigils.SplashDamage.ability },
                abilityTex: null,
                abilityLearned: null, //moreAbilityData
                tex: SauriaCardsMain.Tools.LoadTexture("Sauria_OwenP.png"),
                animations: null, //customArtData
                tribes: null, //notTheSameAsBasicCategory
                traits: new List<Trait>() { Trait.Uncuttable, Trait.Terrain },
                cardId: "Sauria_Bone",
                alternatePortraitTex: null,
                pelts: null,    //customStat
                abCost: 1,
                lvlText: null, //cardDecisions
                talkingAbility: new List<SpecialTriggeredAbility> { Owenx, SpecialTriggeredAbility.TalkingCardChooser });     //customTalkingInfo

            // The second pair repeats the first with higher numbers. Owen2A has ats 2, hel 4 and
            // SplashDamage added to its abilities, Owen2B has hel 4, and neither has an alternate
            // portrait.
            GiveExt(themanhimselfAOwen2);
            // Owen2A and Owen2B point only at each other; neither points back into the OwenA and
            // OwenB pair.
            themanhimselfAOwen2.SetExtendedProperty("CustomTransformerTransformation", "Sauria_Owen2B");
            SauriaSigils.SigilSetupUtility.ACard(themanhimselfAOwen2);

            //Transformer2
            CardInfo themanhimselfBOwen2 = SauriaSigils.SigilSetupUtility.SimpleCardPrep(
                name: "Owen2B",
                displayname: "Owen",                 //normalCardData
                ats: 0,
                hel: 4,
                categoryAdd: null,
                PrintedDialogue: "A human? ...No matter. I have a feeling this man will prove himself capable against claws and fangs of your opponents.",
                isSmall: 1,  //cardRules
                hBoost: 0,
                isGlobal: 0,
                abilityAdd: new List<Ability>() { NevernamedsSigils.TransformerCustom.ability, Ability.BellRinger, NevernamedsSigils.Abstain.ability },
                abilityTex: null,
                abilityLearned: null, //moreAbilityData
                tex: SauriaCardsMain.Tools.LoadTexture("Sauria_OwenP.png"),
                animations: null, //customArtData
                tribes: null, //notTheSameAsBasicCategory
                traits: new List<Trait>() { Trait.Uncuttable, Trait.Terrain },
                cardId: "Sauria_Bone",
                alternatePortraitTex: null,
                pelts: null,    //customStat
                abCost: 1,
                lvlText: null, //cardDecisions
                talkingAbility: new List<SpecialTriggeredAbility> { Oweny, SpecialTriggeredAbility.TalkingCardChooser });     //customTalkingInfo

            // Same ordering as the other three cards: properties first, then the transformation
            // target, then ACard.
            GiveExt(themanhimselfBOwen2);
            themanhimselfBOwen2.SetExtendedProperty("CustomTransformerTransformation", "Sauria_Owen2A");
            SauriaSigils.SigilSetupUtility.ACard(themanhimselfBOwen2);


            // Each New call uses the talk class whose static id was set at the top of Init.
            TalkingCardManager.New<OwenTalkA>();
            TalkingCardManager.New<OwenTalkB>();
            TalkingCardManager.New<OwenTalk2A>();
            TalkingCardManager.New<OwenTalk2B>();
        }
        /// <summary>
        /// Unlike Blue's version, this sets SauriaRaptorBuddy instead of gut overrides. All four
        /// Owen cards get it, along with the one-per-deck rule and the two ban flags.
        /// </summary>
        public static void GiveExt(CardInfo info)
        {
            info.SetOnePerDeck(true);
            info.SetExtendedProperty("BannedSigilTransferVictim", "true");
            info.SetExtendedProperty("BannedFromBoneLord", "true");
            info.SetExtendedProperty("SauriaRaptorBuddy", "true");
        }
    }
}
