// Stand-in for the community InscryptionAPI: dialogue events, encounters and regions, starter decks,
// sounds, the API's own triggers, and easy access to the game's node sequencers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DiskCardGame;
using UnityEngine;

namespace InscryptionAPI.Dialogue
{
    /// <summary>One line of a dialogue event; a plain string becomes a line said by the one speaker.</summary>
    public class CustomLine
    {
        public string text;
        public Emotion emotion = Emotion.Neutral;
        public DialogueEvent.Speaker speaker = DialogueEvent.Speaker.Single;
        public static implicit operator CustomLine(string text) => new CustomLine { text = text };
        public DialogueEvent.Line ToLine() => new DialogueEvent.Line { text = text, emotion = emotion, speakerIndex = speaker };
    }

    public static class DialogueManager
    {
        /// <summary>Adds (or replaces) the event with this id among the game's dialogue.</summary>
        public static DialogueEvent Add(string pluginGUID, DialogueEvent dialogueEvent)
        {
            DialogueDataUtil.Events.RemoveAll(e => e.id == dialogueEvent.id);
            DialogueDataUtil.Events.Add(dialogueEvent);
            return dialogueEvent;
        }

        public static DialogueEvent GenerateEvent(string pluginGUID, string name, List<CustomLine> mainLines, List<List<CustomLine>> repeatLines = null)
        {
            var e = new DialogueEvent
            {
                id = name,
                mainLines = mainLines.Select(l => l.ToLine()).ToList(),
                repeatLines = (repeatLines ?? new List<List<CustomLine>>()).Select(s => new DialogueEvent.LineSet(s.Select(l => l.ToLine()).ToList())).ToList()
            };
            return Add(pluginGUID, e);
        }

        /// <summary>Plays the event as the game's text displayer does: its main lines first, a repeat set on later plays.</summary>
        public static IEnumerator PlayDialogueEvent(string id)
        {
            DialogueEvent e = DialogueDataUtil.Events.Find(x => x.id == id);
            if (e == null)
            {
                Debug.LogError("Dialogue event not found: " + id);
                yield break;
            }
            DialogueEventsData.PlayCounts.TryGetValue(id, out int count);
            DialogueEventsData.PlayCounts[id] = count + 1;
            List<DialogueEvent.Line> lines = count == 0 || e.repeatLines.Count == 0 ? e.mainLines : e.repeatLines[(count - 1) % e.repeatLines.Count].lines;
            TextDisplayer display = TextDisplayer.Instance;
            if (display == null) yield break;
            // Lines are only recorded in the displayer's lists, with no waiting, where the game
            // shows each line on screen and waits for the player.
            display.PlayedEvents.Add(id);
            display.ShownLines.AddRange(lines.Select(l => l.text));
        }
    }
}

namespace InscryptionAPI.Encounters
{
    public static class EncounterManager
    {
        public static List<EncounterBlueprintData> BaseGameEncounters { get; } = new List<EncounterBlueprintData>();
        public static List<EncounterBlueprintData> NewEncounters { get; } = new List<EncounterBlueprintData>();
        public static void Add(EncounterBlueprintData data) => NewEncounters.Add(data);
    }

    public static class EncounterExtensions
    {
        public static T SetDifficulty<T>(this T blueprint, int min, int max) where T : EncounterBlueprintData
        {
            blueprint.minDifficulty = min;
            blueprint.maxDifficulty = max;
            return blueprint;
        }
    }
}

namespace InscryptionAPI.Regions
{
    /// <summary>
    /// BaseGameRegions holds three new, empty regions known only by name, not the game's loaded
    /// region data with its encounters.
    /// </summary>
    public static class RegionManager
    {
        /// <summary>The game's three regions of the first act.</summary>
        public static List<RegionData> BaseGameRegions { get; } = new[] { "Forest", "Wetlands", "Alpine" }
            .Select(n => { var r = ScriptableObject.CreateInstance<RegionData>(); r.name = n; return r; }).ToList();
    }

    public static class RegionExtensions
    {
        public static RegionData AddEncounters(this RegionData region, params EncounterBlueprintData[] encounters)
        {
            region.encounters.AddRange(encounters);
            return region;
        }
    }
}

namespace InscryptionAPI.Ascension
{
    public static class StarterDeckManager
    {
        public class FullStarterDeck
        {
            public StarterDeckInfo Info;
            public int UnlockLevel;
            public Func<int, bool> CustomUnlockCheck;
        }

        public static List<FullStarterDeck> NewDecks { get; } = new List<FullStarterDeck>();

        public static FullStarterDeck Add(string pluginGuid, StarterDeckInfo info, int unlockLevel = 0)
        {
            var deck = new FullStarterDeck { Info = info, UnlockLevel = unlockLevel };
            NewDecks.Add(deck);
            return deck;
        }
    }
}

namespace InscryptionAPI.Sound
{
    public static class SoundManager
    {
        /// <summary>The sound file of that name under the plug-in folder, as a clip named after the file.</summary>
        public static AudioClip LoadAudioClip(string guid, string path)
        {
            string file = Directory.GetFiles(BepInEx.Paths.PluginPath, Path.GetFileName(path), SearchOption.AllDirectories).FirstOrDefault();
            if (file == null)
            {
                Debug.LogError("SoundManager: no sound file " + path);
                return null;
            }
            // The clip holds no sound: it is silent, mono, at 44100 Hz and as many samples as the
            // file has bytes, while the API decodes the file's audio into the clip.
            return AudioClip.Create(Path.GetFileNameWithoutExtension(file), (int)new FileInfo(file).Length, 1, 44100, false);
        }
    }
}

namespace InscryptionAPI.Card
{
    public interface IActivateWhenFacedown
    {
        bool ShouldTriggerWhenFaceDown(Trigger trigger, object[] otherArgs);
        bool ShouldTriggerCustomWhenFaceDown(Type customTrigger);
    }
}

namespace InscryptionAPI.Triggers
{
    using InscryptionAPI.Card;

    public interface IOnBellRung
    {
        bool RespondsToBellRung(bool playerCombatPhase);
        IEnumerator OnBellRung(bool playerCombatPhase);
    }

    public interface IOnCardAssignedToSlotContext
    {
        bool RespondsToCardAssignedToSlotContext(PlayableCard card, CardSlot oldSlot, CardSlot newSlot);
        IEnumerator OnCardAssignedToSlotContext(PlayableCard card, CardSlot oldSlot, CardSlot newSlot);
    }


    public static class CustomTriggerFinder
    {
        /// <summary>Calls a custom trigger on every card on the board; a face-down card only where it asks for it.</summary>
        public static IEnumerator TriggerOnBoard<T>(Func<T, bool> responds, Func<T, IEnumerator> trigger)
        {
            foreach (PlayableCard card in BoardManager.Instance.CardsOnBoard)
                foreach (T receiver in card.TriggerHandler.Receivers.OfType<T>().ToList())
                {
                    if (card.FaceDown && !(receiver is IActivateWhenFacedown f && f.ShouldTriggerCustomWhenFaceDown(typeof(T)))) continue;
                    if (card.OnBoard && responds(receiver)) yield return trigger(receiver);
                }
        }
    }
}

namespace InscryptionAPI.Nodes
{
    public static class EasyAccess
    {
        public static CardStatBoostSequencer CardStatBoost => CardStatBoostSequencer.Instance;
    }
}
