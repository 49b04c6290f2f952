// Stand-in for the community InscryptionAPI's talking cards (InscryptionAPI.TalkingCards) and the
// game's talking card behaviour (DiskCardGame.TalkingCard): faces, emotions, and the dialogue a
// talking card speaks when the game raises its events.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DiskCardGame;
using InscryptionAPI.Dialogue;
using InscryptionAPI.TalkingCards.Create;
using UnityEngine;

namespace DiskCardGame
{
    /// <summary>A card that speaks: each game event plays the dialogue event the card names for it.</summary>
    public abstract class TalkingCard : SpecialCardBehaviour
    {
        public virtual string OnDrawnDialogueId => "";
        public virtual string OnDrawnFallbackDialogueId => "";
        public virtual Dictionary<Opponent.Type, string> OnDrawnSpecialOpponentDialogueIds => new Dictionary<Opponent.Type, string>();
        public virtual string OnPlayFromHandDialogueId => "";
        public virtual string OnAttackedDialogueId => "";
        public virtual string OnBecomeSelectablePositiveDialogueId => "";
        public virtual string OnBecomeSelectableNegativeDialogueId => "";
        protected virtual string OnSacrificedDialogueId => "";
        protected virtual string OnSelectedForCardRemoveDialogueId => "";
        protected virtual string OnSelectedForCardMergeDialogueId => "";
        protected virtual string OnSelectedForDeckTrialDialogueId => "";
        protected virtual string OnDiscoveredInExplorationDialogueId => "";

        /// <summary>Every dialogue id the card names.</summary>
        public IEnumerable<string> DialogueIds =>
            new[] { OnDrawnDialogueId, OnDrawnFallbackDialogueId, OnPlayFromHandDialogueId, OnAttackedDialogueId, OnBecomeSelectablePositiveDialogueId,
                OnBecomeSelectableNegativeDialogueId, OnSacrificedDialogueId, OnSelectedForCardRemoveDialogueId, OnSelectedForCardMergeDialogueId,
                OnSelectedForDeckTrialDialogueId, OnDiscoveredInExplorationDialogueId }.Concat(OnDrawnSpecialOpponentDialogueIds.Values).Where(id => !string.IsNullOrEmpty(id));

        private static IEnumerator Say(string id) => string.IsNullOrEmpty(id) ? null : DialogueManager.PlayDialogueEvent(id);

        public override bool RespondsToDrawn() => true;
        public override IEnumerator OnDrawn()
        {
            Opponent opponent = TurnManager.Instance?.Opponent;
            if (opponent != null && OnDrawnSpecialOpponentDialogueIds.TryGetValue(opponent.OpponentType, out string special))
                return Say(special);
            return Say(string.IsNullOrEmpty(OnDrawnDialogueId) ? OnDrawnFallbackDialogueId : OnDrawnDialogueId);
        }
        public override bool RespondsToResolveOnBoard() => true;
        public override IEnumerator OnResolveOnBoard() => Say(OnPlayFromHandDialogueId);
        public override bool RespondsToTakeDamage(PlayableCard source) => true;
        public override IEnumerator OnTakeDamage(PlayableCard source) => Say(OnAttackedDialogueId);
        public override bool RespondsToDie(bool wasSacrifice, PlayableCard killer) => wasSacrifice;
        public override IEnumerator OnDie(bool wasSacrifice, PlayableCard killer) => Say(OnSacrificedDialogueId);

        public IEnumerator OnBecomeSelectable(bool positiveEffect) => Say(positiveEffect ? OnBecomeSelectablePositiveDialogueId : OnBecomeSelectableNegativeDialogueId);
        public IEnumerator OnSelectedForCardRemove() => Say(OnSelectedForCardRemoveDialogueId);
        public IEnumerator OnSelectedForCardMerge() => Say(OnSelectedForCardMergeDialogueId);
        public IEnumerator OnSelectedForDeckTrial() => Say(OnSelectedForDeckTrialDialogueId);
        public IEnumerator OnDiscoveredInExploration() => Say(OnDiscoveredInExplorationDialogueId);
    }

    public abstract class PaperTalkingCard : TalkingCard { }
}

namespace InscryptionAPI.TalkingCards.Create
{
    public class FaceAnim
    {
        public Sprite Open, Closed;
        public FaceAnim(Sprite open, Sprite closed = null) { Open = open; Closed = closed; }
    }

    public class FaceInfo
    {
        public float HeadZoom, NeutralHeadYPos;
        public AudioClip CustomVoice;
        public string VoiceType;
        public FaceInfo(float headZoom = 1f, AudioClip customVoice = null, float neutralHeadYPos = 1f, string voiceType = "female1_voice")
        {
            HeadZoom = headZoom;
            CustomVoice = customVoice;
            NeutralHeadYPos = neutralHeadYPos;
            VoiceType = voiceType;
        }
    }

    public class EmotionData
    {
        public Emotion Emotion;
        public Sprite Face;
        public FaceAnim Eyes, Mouth, Emission;
        public EmotionData(Emotion emotion, Sprite emotionPortrait, FaceAnim eyes, FaceAnim mouth, FaceAnim extras)
        {
            Emotion = emotion;
            Face = emotionPortrait;
            Eyes = eyes;
            Mouth = mouth;
            Emission = extras;
        }
    }
}

namespace InscryptionAPI.TalkingCards
{
    public abstract class CustomPaperTalkingCard : PaperTalkingCard
    {
        public abstract string CardName { get; }
        public abstract FaceInfo FaceInfo { get; }
        public abstract SpecialTriggeredAbility DialogueAbility { get; }
        public abstract List<EmotionData> Emotions { get; }
        public virtual DialogueEvent.Speaker SpeakerType => DialogueEvent.Speaker.Single;
    }

    public class TalkingCardInfo
    {
        public string CardName;
        public FaceInfo Face;
        public List<EmotionData> Emotions;
        public SpecialTriggeredAbility Ability;
        public AudioClip Voice;
        public Type Behaviour;
    }

    public static class TalkingCardManager
    {
        public static List<TalkingCardInfo> AllTalkingCards { get; } = new List<TalkingCardInfo>();

        /// <summary>Registers the card's face and emotions; its card and every dialogue event it names must already exist.</summary>
        public static TalkingCardInfo New<T>() where T : CustomPaperTalkingCard
        {
            var host = new GameObject(typeof(T).Name);
            T talker = host.AddComponent<T>();
            if (CardLoader.GetCardByName(talker.CardName) == null)
                Debug.LogError("Talking card with no card: " + talker.CardName);
            foreach (string id in talker.DialogueIds.Where(id => !DialogueDataUtil.Events.Exists(e => e.id == id)))
                Debug.LogError("Talking card " + talker.CardName + " names a missing dialogue event: " + id);
            FaceInfo face = talker.FaceInfo;
            var info = new TalkingCardInfo
            {
                CardName = talker.CardName,
                Face = face,
                Emotions = talker.Emotions,
                Ability = talker.DialogueAbility,
                Behaviour = typeof(T),
                Voice = face.CustomVoice ?? (Path.HasExtension(face.VoiceType) ? Sound.SoundManager.LoadAudioClip("talking", face.VoiceType) : null)
            };
            UnityEngine.Object.Destroy(host);
            AllTalkingCards.RemoveAll(t => t.CardName == info.CardName);
            AllTalkingCards.Add(info);
            return info;
        }
    }
}
