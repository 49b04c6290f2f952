// Stand-in for the Inscryption game (DiskCardGame): the run and save data, the map nodes the
// patches target (campfire, sacrifice stone, ascension unlocks), audio and dialogue display.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using UnityEngine;

namespace DiskCardGame
{
    public enum Achievement { NONE = 0 }

    public class RunState
    {
        public static RunState Run { get; set; } = new RunState();
        public DeckInfo playerDeck = new DeckInfo();
        public int currency;
    }

    public class SaveFile
    {
        public static bool IsAscension { get; set; }
        public List<Achievement> unlockedAchievements = new List<Achievement>();
    }

    public static class SaveManager
    {
        public static SaveFile SaveFile { get; set; } = new SaveFile();
    }

    public static class AscensionUnlockSchedule
    {
        /// <summary>A deck added through the API (by title) unlocks at its level when its own check, if any, agrees;
        /// the game's own decks unlock with the challenge level.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool StarterDeckIsUnlockedForLevel(string id, int level)
        {
            var deck = InscryptionAPI.Ascension.StarterDeckManager.NewDecks.Find(d => d.Info.title == id);
            return deck == null ? level >= 0 : level >= deck.UnlockLevel && (deck.CustomUnlockCheck?.Invoke(level) ?? true);
        }
    }

    public class CardStatBoostSequencer : Singleton<CardStatBoostSequencer>
    {
        /// <summary>The campfire's boost: +1 attack or +2 health, kept on the card in the run deck.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ApplyModToCard(CardInfo card, bool attackMod)
        {
            var mod = new CardModificationInfo(attackMod ? 1 : 0, attackMod ? 0 : 2);
            RunState.Run.playerDeck.ModifyCard(card, mod);
        }
    }

    public class SelectCardFromDeckSlot : MonoBehaviour
    {
        public SelectableCard Card { get; set; }
    }

    public class CardMergeSequencer : MonoBehaviour
    {
        public SelectCardFromDeckSlot hostSlot;

        /// <summary>The sacrifice stone's merge: the sacrifice's sigils go onto the host in the run deck.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ModifyHostCard(CardInfo hostCardInfo, CardInfo sacrificeCardInfo)
        {
            var mod = new CardModificationInfo { fromCardMerge = true };
            mod.abilities.AddRange(sacrificeCardInfo.Abilities);
            RunState.Run.playerDeck.ModifyCard(hostCardInfo, mod);
        }
    }

    public class SpecialNodeHandler : Singleton<SpecialNodeHandler>
    {
        public CardMergeSequencer cardMerger;
        protected override void Awake()
        {
            base.Awake();
            cardMerger = gameObject.AddComponent<CardMergeSequencer>();
            cardMerger.hostSlot = new GameObject("HostSlot").AddComponent<SelectCardFromDeckSlot>();
        }
    }

    public class DialogueEvent
    {
        public enum Speaker { Single, Leshy, Stoat, Bonelord }

        public class Line
        {
            public string text;
            public Emotion emotion;
            public Speaker speakerIndex;
            public override string ToString() => text;
        }

        public class LineSet
        {
            public List<Line> lines = new List<Line>();
            public LineSet() { }
            public LineSet(List<Line> lines) { this.lines = lines; }
        }

        public string id;
        public List<Line> mainLines = new List<Line>();
        public List<LineSet> repeatLines = new List<LineSet>();
    }

    /// <summary>Shows dialogue: every line played is kept, in order, with the event it came from.</summary>
    public class TextDisplayer : Singleton<TextDisplayer>
    {
        public List<string> ShownLines { get; } = new List<string>();
        public List<string> PlayedEvents { get; } = new List<string>();
    }

    public static class DialogueDataUtil
    {
        public static List<DialogueEvent> Events { get; } = new List<DialogueEvent>();
    }

    public class DialogueEventsData
    {
        /// <summary>How often each event has been played, by id.</summary>
        public static Dictionary<string, int> PlayCounts { get; } = new Dictionary<string, int>();
    }

    /// <summary>The game's table scene: its objects wake when it loads, and a new run begins.</summary>
    public static class GameScene
    {
        public static void Load()
        {
            foreach (GameObject old in GameObject.All.ToList())
                if (!old.components.Any(c => c is BepInEx.BaseUnityPlugin)) UnityEngine.Object.Destroy(old);
            RunState.Run = new RunState();
            SaveManager.SaveFile = new SaveFile();
            foreach (Type t in new[] { typeof(Part1GameFlowManager), typeof(GlobalTriggerHandler), typeof(BoardManager3D), typeof(PlayerHand3D), typeof(CardDrawPiles3D),
                typeof(TurnManager), typeof(CombatPhaseManager), typeof(CardSpawner), typeof(ViewManager), typeof(TextDisplayer), typeof(CameraEffects),
                typeof(TableVisualEffectsManager), typeof(CurrencyBowl), typeof(GameColors), typeof(CardStatBoostSequencer), typeof(SpecialNodeHandler),
                typeof(AudioController) })
                new GameObject(t.Name).AddComponent(t);
        }
    }
}

namespace Pixelplacement
{
    /// <summary>Stand-in for the game's tweening library: a move ends at once at its target.</summary>
    public static class Tween
    {
        public enum LoopType { None, Loop, PingPong }
        public static object EaseIn => null;
        public static object Position(UnityEngine.Transform target, UnityEngine.Vector3 endValue, float duration, float delay, object easeCurve = null,
            LoopType loop = LoopType.None, System.Action startCallback = null, System.Action completeCallback = null, bool obeyTimescale = true)
        {
            target.position = endValue;
            completeCallback?.Invoke();
            return null;
        }
    }
}

/// <summary>Stand-in for the game's audio controller (global namespace, as the game has it).</summary>
public class AudioController : DiskCardGame.ManagedBehaviour
{
    public static AudioController Instance { get; private set; }
    public List<AudioClip> SFX = new List<AudioClip>();
    public List<AudioClip> Loops = new List<AudioClip>();
    public List<AudioSource> loopSources = new List<AudioSource>();

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void Awake()
    {
        Instance = this;
        if (loopSources.Count == 0) { loopSources.Add(gameObject.AddComponent<AudioSource>()); loopSources.Add(gameObject.AddComponent<AudioSource>()); }
    }

    /// <summary>Sounds are not played here.</summary>
    public AudioSource PlaySound2D(string soundId, DiskCardGame.MixerGroup group = DiskCardGame.MixerGroup.None, float volume = 1f, float skipToTime = 0f, object pitch = null, object repetition = null, object randomization = null, object distortion = null, bool looping = false) => null;
    public AudioSource PlaySound3D(string soundId, DiskCardGame.MixerGroup group, Vector3 position, float volume = 1f, float skipToTime = 0f, object pitch = null, object repetition = null, object randomization = null, object distortion = null, bool looping = false) => null;
    public void SetLoopAndPlay(string loopName, int sourceIndex = 0, bool restartLoop = true, bool fadeIn = false) => loopSources[sourceIndex].clip = Loops.Find(c => c.name == loopName);
    public void SetLoopVolume(float volume, float duration, int sourceIndex = 0, bool stopLoopOnFadeOut = false) => loopSources[sourceIndex].volume = volume;
    public void SetLoopVolumeImmediate(float volume, int sourceIndex = 0) => loopSources[sourceIndex].volume = volume;
    public void StopLoop(int sourceIndex = 0) => loopSources[sourceIndex].clip = null;
}

