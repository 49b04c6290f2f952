/*
 * Sets up the talking behaviour for the card named Sauria_HIrex. It covers the face art, the voice
 * file and the dialogue ids the game plays when the card is drawn, attacked, sacrificed, chosen at
 * map nodes or discovered. Every member is a read-only property computed when read, and Emotions
 * and the special-opponent map build new objects on each read. The only shared state is the static
 * specialAbility, which every instance hands back through DialogueAbility.
 */
using InscryptionAPI.TalkingCards;
using InscryptionAPI.TalkingCards.Create;
using DiskCardGame;
using UnityEngine;
using System.Collections.Generic;
using static SauriaCardsMain.Tools;
using BepInEx.Logging;

namespace BradeNix
{
    public class IndominusTalk : CustomPaperTalkingCard
    {
        public override string CardName => "Sauria_HIrex"; // The name of the card
        /// <summary>
        /// The last argument names the .wav file handed to the face setup along with the two
        /// numeric values.
        /// </summary>
        public override FaceInfo FaceInfo => new FaceInfo(2f, null, 1f, "sauria_hirex.wav");

        public override DialogueEvent.Speaker SpeakerType => DialogueEvent.Speaker.Single;

        /// <summary>
        /// Static, so every instance of this card shares one value, and DialogueAbility just
        /// forwards it.
        /// </summary>
        public static SpecialTriggeredAbility specialAbility;
        public override DiskCardGame.SpecialTriggeredAbility DialogueAbility => specialAbility;
        public override void OnShownForCardChoiceNode() => base.OnShownForCardChoiceNode();

        /// <summary>
        /// Rebuilt on every read: one base sprite and three emission animations are made, then
        /// shared by reference across the six entries.
        /// </summary>
        public override List<EmotionData> Emotions
        {
            get
            {
                // Pivot (0.5, 0) is the bottom centre in Unity's normalised sprite coordinates.
                Sprite face = SauriaSigils.Util.ConvertTexToSprite(LoadTexture("Sauria_HIrexBase.png"), new Vector2(0.5f, 0));
                // The emissions are reused: Neutral and Laughter take E1, Surprise takes E2, and
                // Quiet, Curious and Anger take E3.
                FaceAnim eyesEmission1 = MakeFaceAnim("Sauria_HIrexEyeE1.png");
                FaceAnim eyesEmission2 = MakeFaceAnim("Sauria_HIrexEyeE2.png");
                FaceAnim eyesEmission3 = MakeFaceAnim("Sauria_HIrexEyeE3.png");
                // Mouth frame order varies by entry: Neutral passes MN2 then MN1 while Curious
                // passes MN1 then MN2, and Laughter and Quiet share the same MS pair.
                return new List<EmotionData>
                {
                    new EmotionData(Emotion.Neutral, face, MakeFaceAnim("Sauria_HIrexEyeN1.png", "Sauria_HIrexEyeN2.png"), MakeFaceAnim("Sauria_HIrexMN2.png", "Sauria_HIrexMN1.png"), eyesEmission1),
                    new EmotionData(Emotion.Laughter, face, MakeFaceAnim("Sauria_HIrexEyeL1.png", "Sauria_HIrexEyeL2.png"), MakeFaceAnim("Sauria_HIrexMS2.png", "Sauria_HIrexMS1.png"), eyesEmission1),
                    new EmotionData(Emotion.Quiet, face, MakeFaceAnim("Sauria_HIrexEyeQ1.png", "Sauria_HIrexEyeQ2.png"), MakeFaceAnim("Sauria_HIrexMS2.png", "Sauria_HIrexMS1.png"), eyesEmission3),
                    new EmotionData(Emotion.Surprise, face, MakeFaceAnim("Sauria_HIrexEyeC1.png", "Sauria_HIrexEyeC2.png"), MakeFaceAnim("Sauria_HIrexMN2.png", "Sauria_HIrexMN1.png"), eyesEmission2),
                    new EmotionData(Emotion.Curious, face, MakeFaceAnim("Sauria_HIrexEyeS1.png", "Sauria_HIrexEyeS2.png"), MakeFaceAnim("Sauria_HIrexMN1.png", "Sauria_HIrexMN2.png"), eyesEmission3),
                    new EmotionData(Emotion.Anger, face, MakeFaceAnim("Sauria_HIrexEyeA1.png", "Sauria_HIrexEyeA2.png"), MakeFaceAnim("Sauria_HIrexMA2.png", "Sauria_HIrexMA1.png"), eyesEmission3)
                };
            }
        }

        public override string OnDrawnDialogueId => "Sauria_HIrexDrawn";
        public override string OnAttackedDialogueId => "Sauria_HIrexHurt";
        protected override string OnSacrificedDialogueId => "Sauria_HIrexSacrificed";
        public override string OnBecomeSelectableNegativeDialogueId => "Sauria_HIrexSelectableBad";
        public override string OnBecomeSelectablePositiveDialogueId => "Sauria_HIrexSelectableGood";
        public override string OnPlayFromHandDialogueId => "Sauria_HIrexPlayed";
        protected override string OnSelectedForCardRemoveDialogueId => "Sauria_HIrexRemove";
        protected override string OnSelectedForCardMergeDialogueId => "Sauria_HIrexGivenSigil";
        protected override string OnSelectedForDeckTrialDialogueId => "Sauria_HIrexTrial";
        /// <summary>
        /// A new dictionary is built on each read, and an opponent type that is not a key here has
        /// no special draw line in this map.
        /// </summary>
        public override Dictionary<Opponent.Type, string> OnDrawnSpecialOpponentDialogueIds => new Dictionary<Opponent.Type, string>
        {
            {Opponent.Type.ProspectorBoss, "Sauria_HIrexProspector"},
            {Opponent.Type.AnglerBoss, "Sauria_HIrexAngler"},
            {Opponent.Type.TrapperTraderBoss, "Sauria_HIrexTrapperTrader"},
            {Opponent.Type.LeshyBoss, "Sauria_HIrexLeshy"},
            {Opponent.Type.RoyalBoss, "Sauria_HIrexRoyal"},
            {Opponent.Type.TotemBossStart, "Sauria_HIRexTotem"},
            {Opponent.Type.WoodcarverBoss, "Sauria_HIRexWoodcarver"},
            {Opponent.Type.MycologistBoss, "Sauria_HIRexMycologists"}
        };

        /// <summary>
        /// Same id as OnDrawnDialogueId, so the fallback and the plain draw play one line.
        /// </summary>
        public override string OnDrawnFallbackDialogueId => "Sauria_HIrexDrawn";

        protected override string OnDiscoveredInExplorationDialogueId => "Sauria_HIrexDiscovered";
    }
}
