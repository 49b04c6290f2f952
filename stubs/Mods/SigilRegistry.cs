// Part of the stand-ins for the sigil mods the mod depends on (SauriaSigils, NevernamedsSigils,
// AllTheSigils): gives every sigil and special ability class of a mod its id when the mod loads.
using System;
using System.Linq;
using System.Reflection;
using DiskCardGame;
using InscryptionAPI.Card;
using UnityEngine;

namespace Stubs
{
    internal static class SigilRegistry
    {
        /// <summary>Each class of the namespace with a static "ability" field gets a new ability or special ability id.</summary>
        internal static void RegisterAll(string guid, string ns)
        {
            var blank = new Texture2D(1, 1, TextureFormat.RGBA32, false);
            foreach (Type t in typeof(SigilRegistry).Assembly.GetTypes().Where(t => t.Namespace == ns))
            {
                FieldInfo field = t.GetField("ability", BindingFlags.Public | BindingFlags.Static);
                if (field == null) continue;
                if (field.FieldType == typeof(Ability))
                    field.SetValue(null, AbilityManager.New(guid, t.Name, t.Name, t, blank).ability);
                else if (field.FieldType == typeof(SpecialTriggeredAbility))
                    field.SetValue(null, SpecialTriggeredAbilityManager.Add(guid, t.Name, t).Id);
            }
        }

        /// <summary>A plain card of this mod, known to the game by name.</summary>
        internal static void AddCard(string modPrefix, string name, int attack, int health, params Tribe[] tribes)
        {
            var card = ScriptableObject.CreateInstance<CardInfo>();
            card.name = name;
            card.displayedName = name.Substring(name.IndexOf('_') + 1);
            card.baseAttack = attack;
            card.baseHealth = health;
            card.tribes.AddRange(tribes);
            CardManager.Add(modPrefix, card);
        }
    }
}
