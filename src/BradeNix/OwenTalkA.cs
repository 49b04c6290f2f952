/*
 * Defines a talking card by overriding properties of the InscryptionAPI CustomPaperTalkingCard
 * base: the card name it attaches to, face settings, six emotion faces built from image files, and
 * the dialogue ids to use for game events. Every property is an expression or getter evaluated on
 * each read, so the emotion list and the opponent dictionary are built anew, with textures loaded
 * again, every time. The only stored state is the static specialAbility field, which outside code
 * has to assign before DialogueAbility returns anything but the enum's default value.
 */
using InscryptionAPI.TalkingCards;
using DiskCardGame;
using UnityEngine;
using System.Collections.Generic;
using InscryptionAPI.Dialogue;
using InscryptionAPI.TalkingCards.Create;
using SauriaCardsMain;
using SauriaSigils;

namespace BradeNix
{
    public class OwenTalkA : CustomPaperTalkingCard
    {
        /// <summary>
        /// This override only forwards to the base, so the behaviour at card choice nodes is
        /// unchanged.
        /// </summary>
        public override void OnShownForCardChoiceNode()
        {
            base.OnShownForCardChoiceNode();
        }

        public override string CardName => "Sauria_OwenA";

        /// <summary>
        /// headZoom and neutralHeadYPos set the portrait's scale and resting height. voiceType
        /// picks the voice by its string name.
        /// </summary>
        public override FaceInfo FaceInfo => new FaceInfo(headZoom: 1.0f, voiceType: "female1_voice", neutralHeadYPos: 0.65f);

        public override DialogueEvent.Speaker SpeakerType => DialogueEvent.Speaker.Single;

        /// <summary>
        /// Because the field is static, every instance shares one value. DialogueAbility reads the
        /// field each time, so an assignment made later is still picked up.
        /// </summary>
        public static SpecialTriggeredAbility specialAbility;

        public override SpecialTriggeredAbility DialogueAbility => specialAbility;

        public override List<EmotionData> Emotions
        {
            get
            {
                Sprite PortraitBlueBase;
                FaceAnim EyesGlow1;
                FaceAnim EyesGlow2;

                // The pivot (0.5, 0) anchors the sprite at its bottom centre. This one base sprite
                // is shared by all six emotions; only the eyes, mouth and extras differ between
                // them.
                PortraitBlueBase = Util.ConvertTexToSprite(Tools.LoadTexture("Sauria_OwenBase.png"), new Vector2(0.5f, 0f));
                // EyesGlow1 serves as the extras layer for five emotions, while EyesGlow2 is used
                // only by Quiet.
                EyesGlow1 = Tools.MakeFaceAnim("Sauria_OwenEyeG1.png");
                EyesGlow2 = Tools.MakeFaceAnim("Sauria_OwenEyeG2.png");

                // Laughter alone uses the MS mouth pair. Surprise lists MN1 before MN2, the
                // reverse of the order used by the other MN-mouth emotions, so its first mouth
                // frame differs from theirs.
                List<EmotionData> listEmotion = new List<EmotionData>
                {
                    new EmotionData(emotion: Emotion.Neutral,
                                    emotionPortrait: PortraitBlueBase,
                                    eyes: Tools.MakeFaceAnim("Sauria_OwenEyeN1.png", "Sauria_OwenEyeN2.png"),
                                    mouth: Tools.MakeFaceAnim("Sauria_OwenMN2.png", "Sauria_OwenMN1.png"),
                                    extras: EyesGlow1),

                    new EmotionData(emotion: Emotion.Laughter,
                                    emotionPortrait: PortraitBlueBase,
                                    eyes: Tools.MakeFaceAnim("Sauria_OwenEyeN1.png", "Sauria_OwenEyeN2.png"),
                                    mouth: Tools.MakeFaceAnim("Sauria_OwenMS2.png", "Sauria_OwenMS1.png"),
                                    extras: EyesGlow1),

                    new EmotionData(emotion: Emotion.Quiet,
                                    emotionPortrait: PortraitBlueBase,
                                    eyes: Tools.MakeFaceAnim("Sauria_OwenEyeQ1.png", "Sauria_OwenEyeQ2.png"),
                                    mouth: Tools.MakeFaceAnim("Sauria_OwenMN2.png", "Sauria_OwenMN1.png"),
                                    extras: EyesGlow2),

                    new EmotionData(emotion: Emotion.Curious,
                                    emotionPortrait: PortraitBlueBase,
                                    eyes: Tools.MakeFaceAnim("Sauria_OwenEyeC1.png", "Sauria_OwenEyeC2.png"),
                                    mouth: Tools.MakeFaceAnim("Sauria_OwenMN2.png", "Sauria_OwenMN1.png"),
                                    extras: EyesGlow1),

                    new EmotionData(emotion: Emotion.Surprise,
                                    emotionPortrait: PortraitBlueBase,
                                    eyes: Tools.MakeFaceAnim("Sauria_OwenEyeS1.png", "Sauria_OwenEyeS2.png"),
                                    mouth: Tools.MakeFaceAnim("Sauria_OwenMN1.png", "Sauria_OwenMN2.png"),
                                    extras: EyesGlow1),

                    new EmotionData(emotion: Emotion.Anger,
                                    emotionPortrait: PortraitBlueBase,
                                    eyes: Tools.MakeFaceAnim("Sauria_OwenEyeA1.png", "Sauria_OwenEyeA2.png"),
                                    mouth: Tools.MakeFaceAnim("Sauria_OwenMN2.png", "Sauria_OwenMN1.png"),
                                    extras: EyesGlow1),
                };

                return listEmotion;
            }
        }

        public override string OnDrawnDialogueId => "Sauria_OwenDrawn";
        public override string OnAttackedDialogueId => "Sauria_OwenHurt";
        protected override string OnSacrificedDialogueId => "Sauria_OwenSacrificed";
        public override string OnBecomeSelectableNegativeDialogueId => "Sauria_OwenSelectableBad";
        public override string OnBecomeSelectablePositiveDialogueId => "Sauria_OwenSelectableGood";
        public override string OnPlayFromHandDialogueId => "Sauria_OwenPlayed";
        protected override string OnSelectedForCardRemoveDialogueId => "Sauria_OwenRemove";
        protected override string OnSelectedForCardMergeDialogueId => "Sauria_OwenGivenSigil";
        protected override string OnSelectedForDeckTrialDialogueId => "Sauria_OwenTrial";
        /// <summary>
        /// Eight Opponent.Type values map to ids here. Because a new dictionary is returned on
        /// every read, changes made to a returned instance do not carry over to the next read.
        /// </summary>
        public override Dictionary<Opponent.Type, string> OnDrawnSpecialOpponentDialogueIds => new Dictionary<Opponent.Type, string>
        {
            { Opponent.Type.ProspectorBoss, "Sauria_OwenProspector" },
            { Opponent.Type.AnglerBoss, "Sauria_OwenAngler" },
            { Opponent.Type.TrapperTraderBoss, "Sauria_OwenTrapperTrader" },
            { Opponent.Type.LeshyBoss, "Sauria_OwenLeshy" },
            { Opponent.Type.RoyalBoss, "Sauria_OwenRoyal" },
            { Opponent.Type.TotemOpponent, "Sauria_OwenTotem" },
            { Opponent.Type.WoodcarverBoss, "Sauria_OwenWoodcarver" },
            { Opponent.Type.MycologistsBoss, "Sauria_OwenMycologists" },
        };
        /// <summary>
        /// This is the same string as OnDrawnDialogueId, so the fallback and the plain draw point
        /// at the same event.
        /// </summary>
        public override string OnDrawnFallbackDialogueId => "Sauria_OwenDrawn";
        protected override string OnDiscoveredInExplorationDialogueId => "Sauria_OwenDiscovered";
    }
}
