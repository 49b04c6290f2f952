/*
 * Describes the talking face and dialogue of the card named Sauria_HBlue by overriding the
 * properties of InscryptionAPI's CustomPaperTalkingCard. Every member is a getter or expression
 * body, so its value is rebuilt on each read: Emotions loads its textures again and returns a new
 * list, and the opponent dictionary is a new instance each time. The only mutable state is the
 * public static specialAbility, which DialogueAbility returns as it stands at the moment of the
 * read.
 */
using BepInEx;
using HarmonyLib;
using DiskCardGame;
using InscryptionAPI.TalkingCards;
using System;
using System.Collections.Generic;
using SauriaCardsMain;
using InscryptionAPI.TalkingCards.Create;
using UnityEngine;
using SauriaSigils;

namespace BradeNix
{
    public class BlueTalk : CustomPaperTalkingCard
    {
        /// <summary>
        /// Read on every DialogueAbility access, so the card gets whatever is stored here at that
        /// moment; it starts as None.
        /// </summary>
        public static SpecialTriggeredAbility specialAbility = SpecialTriggeredAbility.None;

        public override string CardName => "Sauria_HBlue";
        public override FaceInfo FaceInfo => new FaceInfo(2f, null, 1f, "sauria_hblue.wav");

        public override DialogueEvent.Speaker SpeakerType => DialogueEvent.Speaker.Single;
        /// <summary>
        /// Returns this class's static field by name; a subclass that hides the field with new must
        /// also override this getter, or it would keep reading BlueTalk's value.
        /// </summary>
        public override SpecialTriggeredAbility DialogueAbility => specialAbility;

        public override List<EmotionData> Emotions
        {
            get
            {
                // One base sprite is built per read and passed to all six emotions below, so the
                // entries differ only in their three animation arguments.
                var tex = Util.ConvertTexToSprite(Tools.LoadTexture("Sauria_BlueBase.png"),
                    new Vector2(.5f, 0));

                // These five pairs fill the last argument of the emotions they are named for; oweh
                // is used twice, by Neutral and by Anger.
                var oweh = Tools.MakeFaceAnim("Sauria_BlueENG1.png", "Sauria_BlueENG2.png");
                var ouch = Tools.MakeFaceAnim("Sauria_BlueECG1.png", "Sauria_BlueECG2.png");
                // Both frames name the same file, so this pair shows one unchanging image.
                var lmao = Tools.MakeFaceAnim("Sauria_BlueELG.png", "Sauria_BlueELG.png");
                var quat = Tools.MakeFaceAnim("Sauria_BlueEQG1.png", "Sauria_BlueEQG2.png");
                var swet = Tools.MakeFaceAnim("Sauria_BlueESG1.png", "Sauria_BlueESG2.png");
                // Several entries reuse files: Laughter and Quiet share the ML mouth pair,
                // Surprise and Anger share MA2/MA1, and Anger repeats all of Neutral's arguments
                // except that pair.
                return new List<EmotionData>
                {
                    new EmotionData(Emotion.Neutral, tex,
                        Tools.MakeFaceAnim("Sauria_BlueEN1.png", "Sauria_BlueEN2.png"),
                        Tools.MakeFaceAnim("Sauria_BlueMN2.png", "Sauria_BlueMN1.png"), oweh),

                    new EmotionData(Emotion.Laughter, tex,
                        Tools.MakeFaceAnim("Sauria_BlueEL.png", "Sauria_BlueEL.png"),
                        Tools.MakeFaceAnim("Sauria_BlueML2.png", "Sauria_BlueML1.png"), lmao),

                    new EmotionData(Emotion.Quiet, tex,
                        Tools.MakeFaceAnim("Sauria_BlueEQ1.png", "Sauria_BlueEQ2.png"),
                        Tools.MakeFaceAnim("Sauria_BlueML2.png", "Sauria_BlueML1.png"), quat),

                    new EmotionData(Emotion.Surprise, tex,
                        Tools.MakeFaceAnim("Sauria_BlueEC1.png", "Sauria_BlueEC2.png"),
                        Tools.MakeFaceAnim("Sauria_BlueMA2.png", "Sauria_BlueMA1.png"), ouch),

                    new EmotionData(Emotion.Curious, tex,
                        Tools.MakeFaceAnim("Sauria_BlueES1.png", "Sauria_BlueES2.png"),
                        Tools.MakeFaceAnim("Sauria_BlueMA1.png", "Sauria_BlueMA2.png"), swet),

                    new EmotionData(Emotion.Anger, tex,
                        Tools.MakeFaceAnim("Sauria_BlueEN1.png", "Sauria_BlueEN2.png"),
                        Tools.MakeFaceAnim("Sauria_BlueMA2.png", "Sauria_BlueMA1.png"), oweh)
                };
            }
        }
        /// <summary>
        /// Plain string ids, one for each situation the property names; nothing here checks that a
        /// dialogue with that id exists.
        /// </summary>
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
        /// Only these eight opponent types get a special line when the card is drawn; because the
        /// dictionary is rebuilt on every read, changes made to a returned instance are lost.
        /// </summary>
        public override Dictionary<Opponent.Type, string> OnDrawnSpecialOpponentDialogueIds
        => new Dictionary<Opponent.Type, string>()
        {
            [Opponent.Type.ProspectorBoss] = "Sauria_HBlueProspector",
            [Opponent.Type.AnglerBoss] = "Sauria_HBlueAngler",
            [Opponent.Type.TrapperTraderBoss] = "Sauria_HBlueTrapperTrader",
            [Opponent.Type.LeshyBoss] = "Sauria_HBlueLeshy",
            [Opponent.Type.RoyalBoss] = "Sauria_HBlueRoyal",
            [Opponent.Type.TotemOpponent] = "Sauria_HBlueTotem",
            [Opponent.Type.WoodcarverBoss] = "Sauria_HBlueWoodcarver",
            [Opponent.Type.MycologistsBoss] = "Sauria_HBlueMycologists"
        };

public override void OnShownForCardChoiceNode() => base.OnShownForCardChoiceNode();

        /// <summary>
        /// Same id as OnDrawnDialogueId, so the fallback and the plain drawn case point to one
        /// dialogue.
        /// </summary>
        public override string OnDrawnFallbackDialogueId => "Sauria_HBlueDrawn";
        protected override string OnDiscoveredInExplorationDialogueId
        => "Sauria_HBlueDiscovered";
    }
}
