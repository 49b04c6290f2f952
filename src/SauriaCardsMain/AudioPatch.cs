/*
 * Adds the mod's sound clips to the game's audio controller through a Harmony postfix that runs
 * each time the controller's Awake finishes.
 */
using HarmonyLib;
using System;
using System.Linq;

namespace SauriaCardsMain
{
    [HarmonyPatch]
    internal static class AudioPatch
    {
        [HarmonyPatch(typeof(AudioController), "Awake")]
        [HarmonyPostfix]
        internal static void LoadMyCustomAudio(ref AudioController __instance)
        {
            string[] customAudios = {"sauria_indominus"}; // Put names of audio here ({"audio", "audio2", "audio3", "audio_loop"})
            // You could put more audio formats if they are supported by Unity AudioClips

            foreach (string customAudio in customAudios)
            {
                string clipName = customAudio; // Variable
                // The name check is case-insensitive and looks at SFX only, so a non-loop clip
                // already there is left alone rather than added twice.
                if (!__instance.SFX.Any(delegate (UnityEngine.AudioClip ac)
                {
                    return ac.name.Equals(clipName, StringComparison.InvariantCultureIgnoreCase);
                }))
                {
                    UnityEngine.AudioClip resourceClip = InscryptionAPI.Sound.SoundManager.LoadAudioClip("Sauria", $"{clipName}.ogg");
                    // Named without ".ogg" so that the lookup above matches it on a later Awake.
                    resourceClip.name = clipName;
                    // Contains is case-sensitive: "sauria_indominus" has no "_loop", so it goes to
                    // SFX.
                    if (clipName.Contains("_loop"))
                    {
                        __instance.Loops.Add(resourceClip);
                    }
                    else
                    {
                        __instance.SFX.Add(resourceClip);
                    }
                }
            }
        }
    }
}
