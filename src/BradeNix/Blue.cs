/*
 * Builds the two Blue cards, HBlue and HBlue2, and registers their talking-card behaviours. Init
 * first registers two special triggered abilities and stores their ids on BlueTalk and BlueTalk2.
 * It then builds each card through SimpleCardPrep with one of those ids in its talking list, adds
 * shared extended properties through GiveExt, and hands the finished info to ACard. The two cards
 * name each other in CustomTransformerTransformation, so each one's target is the other.
 */
using BepInEx;
using DiskCardGame;
using InscryptionAPI.Card;
using InscryptionAPI.Guid;
using InscryptionAPI.Triggers;
using System.Collections.Generic;
using UnityEngine;
using InscryptionAPI.TalkingCards;
using InscryptionAPI.TalkingCards.Create;
using InscryptionAPI.Helpers;

namespace BradeNix
{
    internal static class Blue
    {
        public static void Init()
        {
            // The ids must be assigned before the lines below read them. The talking lists copy
            // these enum values, so registering later would leave the cards holding the field's
            // default value.
            BlueTalk.specialAbility = SpecialTriggeredAbilityManager.Add("Sauria", "HBlueTalker", typeof(BlueTalk)).Id;
            BlueTalk2.specialAbility = SpecialTriggeredAbilityManager.Add("Sauria", "HBlue2Talker", typeof(BlueTalk2)).Id;

            SpecialTriggeredAbility BlueSpec = BlueTalk.specialAbility;
            SpecialTriggeredAbility BlueSpec2 = BlueTalk2.specialAbility;

            // Runs ahead of both card preparations and of the TalkingCardManager.New calls at the
            // end of Init.
            BlueMakeDialogue.CreateTalk();
            CardInfo HumanBlueA = SauriaSigils.SigilSetupUtility.SimpleCardPrep(
                name: "HBlue",
                displayname: "Blue",                 //normalCardData
                ats: 2,
                hel: 2,
                categoryAdd: null,
                PrintedDialogue: "Blue, the most reliable among the r... This beast shouldn't be human... Hm...",
                isSmall: 1,  //cardRules
                hBoost: 2,
                isGlobal: 0,
                abilityAdd: new List<Ability>() { NevernamedsSigils.OrganThief.ability, SauriaSigils.MovementCommand.ability }, //cardAbilities
                abilityTex: null,
                abilityLearned: null, //moreAbilityData
                tex: SauriaCardsMain.Tools.LoadTexture("Sauria_BlueP.png"),
                animations: null, //customArtData
                tribes: new List<Tribe>() { Tribe.Reptile, Tribe.Bird }, //notTheSameAsBasicCategory
                traits: new List<Trait>() { Trait.Uncuttable },
                cardId: null, //NewCardInfo
                alternatePortraitTex: "Sauria_HBlue2",
                pelts: null,          //customStat
                abCost: 1,
                lvlText: null, //cardDecisions
                talkingAbility: new List<SpecialTriggeredAbility> { BlueSpec, SauriaSigils.Raptor.ability, SpecialTriggeredAbility.TalkingCardChooser });     //customTalkingInfo
            // Extended properties are set before ACard receives the info, so every property is
            // already on it when it is handed over.
            GiveExt(HumanBlueA);
            // Points to the second form, and HBlue2 below points back to Sauria_HBlue, so the two
            // targets form a pair.
            HumanBlueA.SetExtendedProperty("CustomTransformerTransformation", "Sauria_HBlue2");
            SauriaSigils.SigilSetupUtility.ACard(HumanBlueA);


            // The second form uses the same texture and printed text as the first. It raises hel
            // from 2 to 4, sets isSmall to 0, has no alternate portrait, and lists Brittle twice
            // after the two shared abilities.
            CardInfo HumanBlueAB = SauriaSigils.SigilSetupUtility.SimpleCardPrep(
                name: "HBlue2",
                displayname: "Blue",                 //normalCardData
                ats: 2,
                hel: 4,
                categoryAdd: null,
                PrintedDialogue: "Blue, the most reliable among the r... This beast shouldn't be human... Hm...",
                isSmall: 0,  //cardRules
                hBoost: 2,
                isGlobal: 0,
                abilityAdd: new List<Ability>() { NevernamedsSigils.OrganThief.ability, SauriaSigils.MovementCommand.ability, Ability.Brittle, Ability.Brittle }, //cardAbilities
                abilityTex: null,
                abilityLearned: null, //moreAbilityData
                tex: SauriaCardsMain.Tools.LoadTexture("Sauria_BlueP.png"),
                animations: null, //customArtData
                tribes: new List<Tribe>() { Tribe.Reptile, Tribe.Bird }, //notTheSameAsBasicCategory
                traits: new List<Trait>() { Trait.Uncuttable },
                cardId: null, //NewCardInfo
                alternatePortraitTex: null,
                pelts: null,          //customStat
                abCost: 1,
                lvlText: null, //cardDecisions
                talkingAbility: new List<SpecialTriggeredAbility> { BlueSpec2, SauriaSigils.Raptor.ability, SpecialTriggeredAbility.TalkingCardChooser });     //customTalkingInfo
            GiveExt(HumanBlueAB);
            HumanBlueAB.SetExtendedProperty("CustomTransformerTransformation", "Sauria_HBlue");
            SauriaSigils.SigilSetupUtility.ACard(HumanBlueAB);

            // Talking-card classes are added only after both cards exist, using the ids stored at
            // the top of Init.
            TalkingCardManager.New<BlueTalk>();
            TalkingCardManager.New<BlueTalk2>();
        }
        /// <summary>
        /// Shared by both Blue forms: marks the card one per deck and sets string flags keyed by
        /// other features' names. Both gut overrides name Sauria_ cards.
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
}
