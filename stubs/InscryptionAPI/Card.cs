// Stand-in for the community InscryptionAPI (InscryptionAPI.Card, .Guid, .Helpers): the card,
// ability and special ability registries, new ids for what mods add, and card extensions.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using DiskCardGame;
using UnityEngine;

namespace InscryptionAPI.Guid
{
    /// <summary>Hands out one new enum value for each (mod guid, name), the same value when asked again.</summary>
    public static class GuidManager
    {
        private const int Start = 5000;
        private static readonly Dictionary<string, int> ids = new Dictionary<string, int>();
        public static T GetEnumValue<T>(string guid, string value) where T : Enum
        {
            string key = typeof(T).FullName + "|" + guid + "|" + value;
            if (!ids.TryGetValue(key, out int id))
            {
                id = Start + ids.Keys.Count(k => k.StartsWith(typeof(T).FullName + "|"));
                ids[key] = id;
            }
            return (T)Enum.ToObject(typeof(T), id);
        }
    }
}

namespace InscryptionAPI.Helpers
{
    public static class TextureHelper
    {
        public enum SpriteType { CardPortrait, PixelPortrait, StarterDeckIcon, PixelAbilityIcon }
        /// <summary>
        /// spriteType is ignored, so every sprite spans the whole texture with a centred pivot,
        /// whereas the API chooses the size and pivot from the sprite type.
        /// </summary>
        public static Sprite ConvertTexture(Texture2D texture, SpriteType spriteType) =>
            Sprite.Create(texture, new Rect(0, 0, texture.width, texture.height), new Vector2(0.5f, 0.5f));
    }
}

namespace InscryptionAPI.Card
{
    using InscryptionAPI.Guid;

    /// <summary>Cards added by mods: they join the game's loaded cards, named with their mod prefix.</summary>
    public static class CardManager
    {
        public static List<CardInfo> NewCards { get; } = new List<CardInfo>();
        public static List<CardInfo> AllCardsCopy => CardLoader.AllData.Select(c => (CardInfo)c.Clone()).ToList();

        public static CardInfo Add(string modPrefix, CardInfo newCard)
        {
            if (!newCard.name.StartsWith(modPrefix + "_")) newCard.name = modPrefix + "_" + newCard.name;
            newCard.extendedProperties["ModPrefix"] = modPrefix;
            CardLoader.AllData.RemoveAll(c => c.name == newCard.name);
            CardLoader.AllData.Add(newCard);
            NewCards.RemoveAll(c => c.name == newCard.name);
            NewCards.Add(newCard);
            return newCard;
        }
    }

    public static class AbilityManager
    {
        public class FullAbility
        {
            public Ability Id;
            public AbilityInfo Info;
            public Type AbilityBehavior;
            public Texture Texture;
        }

        public static List<FullAbility> AllAbilities { get; } = new List<FullAbility>();
        public static event Func<List<FullAbility>, List<FullAbility>> ModifyAbilityList;

        static AbilityManager()
        {
            // The game's own abilities have behaviours of the same name in DiskCardGame.
            AbilityBehaviour.TypeFor = id => AllAbilities.Find(a => a.Id == id)?.AbilityBehavior ?? typeof(AbilityBehaviour).Assembly.GetType("DiskCardGame." + id);
        }

        /// <summary>A new ability with a new id, its info known to the game.</summary>
        public static AbilityInfo New(string pluginGuid, string rulebookName, string rulebookDescription, Type behavior, Texture tex)
        {
            var info = ScriptableObject.CreateInstance<AbilityInfo>();
            info.rulebookName = rulebookName;
            info.rulebookDescription = rulebookDescription;
            info.name = pluginGuid + "_" + rulebookName;
            info.icon = tex;
            info.ability = GuidManager.GetEnumValue<Ability>(pluginGuid, rulebookName);
            AllAbilities.RemoveAll(a => a.Id == info.ability);
            AbilitiesUtil.AllData.RemoveAll(a => a.ability == info.ability);
            AllAbilities.Add(new FullAbility { Id = info.ability, Info = info, AbilityBehavior = behavior, Texture = tex });
            AbilitiesUtil.AllData.Add(info);
            return info;
        }
    }

    public static class SpecialTriggeredAbilityManager
    {
        public class FullSpecialTriggeredAbility
        {
            public string ModGUID;
            public string AbilityName;
            public SpecialTriggeredAbility Id;
            public Type AbilityBehaviour;
        }

        public static List<FullSpecialTriggeredAbility> NewSpecialTriggers { get; } = new List<FullSpecialTriggeredAbility>();

        static SpecialTriggeredAbilityManager()
        {
            SpecialCardBehaviour.TypeFor = id => NewSpecialTriggers.Find(a => a.Id == id)?.AbilityBehaviour;
        }

        public static FullSpecialTriggeredAbility Add(string guid, string abilityName, Type behavior)
        {
            var full = new FullSpecialTriggeredAbility
            {
                ModGUID = guid,
                AbilityName = abilityName,
                Id = GuidManager.GetEnumValue<SpecialTriggeredAbility>(guid, abilityName),
                AbilityBehaviour = behavior
            };
            NewSpecialTriggers.RemoveAll(a => a.Id == full.Id);
            NewSpecialTriggers.Add(full);
            return full;
        }
    }

    public static class CardModificationInfoExtensions
    {
        public static CardModificationInfo SetBloodCost(this CardModificationInfo mod, int bloodCost)
        {
            mod.bloodCostAdjustment = bloodCost;
            return mod;
        }
        public static CardModificationInfo SetBonesCost(this CardModificationInfo mod, int bonesCost)
        {
            mod.bonesCostAdjustment = bonesCost;
            return mod;
        }
        public static CardModificationInfo SetCosts(this CardModificationInfo mod, int bloodCost = 0, int bonesCost = 0, int energyCost = 0)
        {
            mod.bloodCostAdjustment = bloodCost;
            mod.bonesCostAdjustment = bonesCost;
            mod.energyCostAdjustment = energyCost;
            return mod;
        }
    }

    public static class CardExtensions
    {
        public static CardInfo SetExtendedProperty(this CardInfo info, string propertyName, object value)
        {
            info.extendedProperties[propertyName] = value?.ToString();
            return info;
        }
        public static string GetExtendedProperty(this CardInfo info, string propertyName) =>
            info.extendedProperties.TryGetValue(propertyName, out string v) ? v : null;

        public static CardInfo SetOnePerDeck(this CardInfo info, bool onePerDeck = true)
        {
            info.onePerDeck = onePerDeck;
            return info;
        }

        public static bool HasSpecialAbility(this CardInfo info, SpecialTriggeredAbility ability) => info.SpecialAbilities.Contains(ability);
        public static bool HasSpecialAbility(this PlayableCard card, SpecialTriggeredAbility ability) => card.AllSpecialAbilities().Contains(ability);
        public static bool HasAnyOfAbilities(this PlayableCard card, params Ability[] abilities) => abilities.Any(card.HasAbility);

        public static CardModificationInfo AddAbilities(this CardModificationInfo mod, params Ability[] abilities)
        {
            mod.abilities.AddRange(abilities);
            return mod;
        }
        public static CardModificationInfo AddNegateAbilities(this CardModificationInfo mod, params Ability[] abilities)
        {
            mod.negateAbilities.AddRange(abilities);
            return mod;
        }

        /// <summary>What the card costs in blood now, its mods included.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int BloodCost(this PlayableCard card) => Math.Max(0, card.Info.BloodCost + card.temporaryMods.Sum(m => m.bloodCostAdjustment));

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int BonesCost(this PlayableCard card) => Math.Max(0, card.Info.BonesCost + card.temporaryMods.Sum(m => m.bonesCostAdjustment));
    }
}
