/*
 * Defines a hand talking card for the InscryptionAPI talking-card framework. BlueTalk supplies the
 * card name, voice sound, portrait emotions and the dialogue ids the framework looks up on game
 * events such as being drawn, attacked, sacrificed or played. BlueTalk2 inherits all of that under
 * a second card name. The framework reads these overrides; nothing here calls them. Each class
 * reports its own static specialAbility through DialogueAbility, and those fields hold their
 * default value until other code assigns them.
 */
using System.Collections.Generic;
using UnityEngine;
using HarmonyLib;
using BepInEx;
using InscryptionAPI.Dialogue;
using InscryptionAPI.Card;
using InscryptionAPI.Encounters;
using BepInEx.Logging;
using BepInEx.Configuration;
using System;
using DiskCardGame;
using GBC;
using Pixelplacement;
using InscryptionAPI.Triggers;
using InscryptionAPI.TalkingCards;
using InscryptionAPI.TalkingCards.Create;

namespace BradeNix
{
    public class BlueTalk : CustomPaperTalkingCard
    {
        /// <summary>
        /// Static, so every BlueTalk instance reports the same dialogue ability; BlueTalk2 hides
        /// this field with its own, so assigning one does not change the other.
        /// </summary>
        public static SpecialTriggeredAbility specialAbility;

        public override string CardName => "Sauria_HBlue";

        public override FaceInfo FaceInfo => new FaceInfo(2f, null, 1f, "sauria_hblue.wav");

        public override DialogueEvent.Speaker SpeakerType => DialogueEvent.Speaker.Single;

        public override SpecialTriggeredAbility DialogueAbility => specialAbility;

        /// <summary>
        /// Built fresh on every read: each access reloads every texture and makes new animations,
        /// so code that reads this repeatedly pays that cost each time.
        /// </summary>
        public override List<EmotionData> Emotions
        {
            get
            {
                // One base sprite is shared by all six emotions; the pivot (0.5, 0) anchors it at
                // the bottom centre of the texture.
                Sprite face = SauriaSigils.Util.ConvertTexToSprite(SauriaCardsMain.Tools.LoadTexture("Sauria_BlueBase.png"), new Vector2(0.5f, 0f));
                FaceAnim neutralGlow = SauriaCardsMain.Tools.MakeFaceAnim("Sauria_BlueENG1.png", "Sauria_BlueENG2.png");
                FaceAnim curiousGlow = SauriaCardsMain.Tools.MakeFaceAnim("Sauria_BlueECG1.png", "Sauria_BlueECG2.png");
                // Both frames name the same image, so the laughter glow does not change between
                // frames.
                FaceAnim laughGlow = SauriaCardsMain.Tools.MakeFaceAnim("Sauria_BlueELG.png", "Sauria_BlueELG.png");
                FaceAnim quietGlow = SauriaCardsMain.Tools.MakeFaceAnim("Sauria_BlueEQG1.png", "Sauria_BlueEQG2.png");
                FaceAnim surpriseGlow = SauriaCardsMain.Tools.MakeFaceAnim("Sauria_BlueESG1.png", "Sauria_BlueESG2.png");
                // Each entry pairs the shared face with eye, mouth and glow animations. Laughter
                // and Quiet share mouth frames, Surprise uses the Curious mouth frames in reverse
                // order, and Anger reuses the Neutral eyes and glow with the Curious mouth.
                return new List<EmotionData>
                {
                    new EmotionData(Emotion.Neutral, face, SauriaCardsMain.Tools.MakeFaceAnim("Sauria_BlueEN1.png", "Sauria_BlueEN2.png"), SauriaCardsMain.Tools.MakeFaceAnim("Sauria_BlueMN2.png", "Sauria_BlueMN1.png"), neutralGlow),
                    new EmotionData(Emotion.Laughter, face, SauriaCardsMain.Tools.MakeFaceAnim("Sauria_BlueEL.png", "Sauria_BlueEL.png"), SauriaCardsMain.Tools.MakeFaceAnim("Sauria_BlueML2.png", "Sauria_BlueML1.png"), laughGlow),
                    new EmotionData(Emotion.Quiet, face, SauriaCardsMain.Tools.MakeFaceAnim("Sauria_BlueEQ1.png", "Sauria_BlueEQ2.png"), SauriaCardsMain.Tools.MakeFaceAnim("Sauria_BlueML2.png", "Sauria_BlueML1.png"), quietGlow),
                    new EmotionData(Emotion.Curious, face, SauriaCardsMain.Tools.MakeFaceAnim("Sauria_BlueEC1.png", "Sauria_BlueEC2.png"), SauriaCardsMain.Tools.MakeFaceAnim("Sauria_BlueMA2.png", "Sauria_BlueMA1.png"), curiousGlow),
                    new EmotionData(Emotion.Surprise, face, SauriaCardsMain.Tools.MakeFaceAnim("Sauria_BlueES1.png", "Sauria_BlueES2.png"), SauriaCardsMain.Tools.MakeFaceAnim("Sauria_BlueMA1.png", "Sauria_BlueMA2.png"), surpriseGlow),
                    new EmotionData(Emotion.Anger, face, SauriaCardsMain.Tools.MakeFaceAnim("Sauria_BlueEN1.png", "Sauria_BlueEN2.png"), SauriaCardsMain.Tools.MakeFaceAnim("Sauria_BlueMA2.png", "Sauria_BlueMA1.png"), neutralGlow),
                };
            }
        }

        public override string OnDrawnDialogueId => "Sauria_HBlueDrawn";

        public override string OnAttackedDialogueId => "Sauria_HBlueHurt";

        protected override string OnSacrificedDialogueId => "Sauria_HBlueSacrificed";

        public override string OnBecomeSelectableNegativeDialogueId => "Sauria_HBlueSelectableBad";

        public override string OnBecomeSelectablePositiveDialogueId => "Sauria_HBlueSelectableGood";

        public override string OnPlayFromHandDialogueId => "Sauria_HBluePlayed";

        protected override string OnSelectedForCardRemoveDialogueId => "Sauria_HBlueRemove";

        protected override string OnSelectedForCardMergeDialogueId => "Sauria_HBlueGivenSigil";

        protected override string OnSelectedForDeckTrialDialogueId => "Sauria_HBlueTrial";

        /// <summary>
        /// A new dictionary is built on each read, mapping opponent types to the dialogue played
        /// when the card is drawn against them; four keys are cast from raw integers, so they
        /// depend on the numbering of Opponent.Type.
        /// </summary>
        public override Dictionary<Opponent.Type, string> OnDrawnSpecialOpponentDialogueIds => new Dictionary<Opponent.Type, string>
        {
            { Opponent.Type.ProspectorBoss, "Sauria_HBlueProspector" },
            { Opponent.Type.AnglerBoss, "Sauria_HBlueAngler" },
            { Opponent.Type.TrapperTraderBoss, "Sauria_HBlueTrapperTrader" },
            { Opponent.Type.LeshyBoss, "Sauria_HBlueLeshy" },
            { (Opponent.Type)18, "Sauria_HBlueRoyal" },
            { (Opponent.Type)2, "Sauria_HBlueTotem" },
            { (Opponent.Type)5, "Sauria_HBlueWoodcarver" },
            { (Opponent.Type)19, "Sauria_HBlueMycologists" },
        };

        /// <summary>
        /// Same id as OnDrawnDialogueId, so the fallback and the ordinary drawn line play the same
        /// dialogue.
        /// </summary>
        public override string OnDrawnFallbackDialogueId => "Sauria_HBlueDrawn";

        protected override string OnDiscoveredInExplorationDialogueId => "Sauria_HBlueDiscovered";

        public override void OnShownForCardChoiceNode() => base.OnShownForCardChoiceNode();
    }

    public class BlueTalk2 : BlueTalk
    {
        /// <summary>
        /// Hides BlueTalk.specialAbility with a separate static field, giving this card its own
        /// ability value.
        /// </summary>
        public new static SpecialTriggeredAbility specialAbility;

        public override string CardName => "Sauria_HBlue2";

        /// <summary>
        /// Needed because the inherited getter reads BlueTalk.specialAbility; without this override
        /// BlueTalk2 would report the base class's value.
        /// </summary>
        public override SpecialTriggeredAbility DialogueAbility => specialAbility;
    }
}
