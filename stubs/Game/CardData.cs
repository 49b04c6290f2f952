// Stand-in for the Inscryption game (DiskCardGame): card, ability, deck, encounter and region data,
// and the card loader that finds registered cards by name.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace DiskCardGame
{
    public class EvolveParams
    {
        public CardInfo evolution;
        public int turnsToEvolve = 1;
    }

    public class TailParams
    {
        public CardInfo tail;
    }

    public class IceCubeParams
    {
        public CardInfo creatureWithin;
    }

    public class CardAppearanceBehaviour : MonoBehaviour
    {
        public enum Appearance
        {
            Default, AltPortrait, DimmedPortrait, FreezeTransformations, GoldEmission, GoldPelt, GoldenPelt, HologramPortrait,
            PixelPortrait, PixelStamp, PixelStatIcon, RainbowCardTextEffect, RareCardBackground, WhiteNipple, WingNonAnim
        }
    }

    public class CardInfo : ScriptableObject
    {
        public string displayedName;
        public string displayedNameLocId;
        public string description;
        public int baseAttack;
        public int baseHealth;
        public int cost;
        public int bonesCost;
        public int energyCost;
        public List<Ability> abilities = new List<Ability>();
        public List<SpecialTriggeredAbility> specialAbilities = new List<SpecialTriggeredAbility>();
        public SpecialStatIcon specialStatIcon;
        public List<Tribe> tribes = new List<Tribe>();
        public List<Trait> traits = new List<Trait>();
        public List<CardMetaCategory> metaCategories = new List<CardMetaCategory>();
        public List<CardAppearanceBehaviour.Appearance> appearanceBehaviour = new List<CardAppearanceBehaviour.Appearance>();
        public List<CardModificationInfo> mods = new List<CardModificationInfo>();
        public CardTemple temple;
        public Sprite portraitTex;
        public Sprite alternatePortrait;
        public Sprite pixelPortrait;
        public EvolveParams evolveParams;
        public TailParams tailParams;
        public IceCubeParams iceCubeParams;
        public string defaultEvolutionName;
        public bool onePerDeck;
        internal Dictionary<string, string> extendedProperties = new Dictionary<string, string>();
        internal Sprite emissivePortrait;
        internal string tailName, evolveName, iceCubeName;
        internal int evolveTurns = 1;

        public List<CardModificationInfo> Mods => mods;
        public int Attack => baseAttack + mods.Sum(m => m.attackAdjustment);
        public int Health => baseHealth + mods.Sum(m => m.healthAdjustment);
        public int BloodCost => Math.Max(0, cost + mods.Sum(m => m.bloodCostAdjustment));
        public int BonesCost => Math.Max(0, bonesCost + mods.Sum(m => m.bonesCostAdjustment));
        public int EnergyCost => Math.Max(0, energyCost + mods.Sum(m => m.energyCostAdjustment));
        public List<Ability> Abilities => abilities.Concat(mods.SelectMany(m => m.abilities)).ToList();
        public List<SpecialTriggeredAbility> SpecialAbilities => specialAbilities.Concat(mods.SelectMany(m => m.specialAbilities)).ToList();
        public string DisplayedNameLocalized => mods.LastOrDefault(m => !string.IsNullOrEmpty(m.nameReplacement))?.nameReplacement ?? displayedName;

        public bool HasAbility(Ability ability) => Abilities.Contains(ability);
        public bool HasTrait(Trait trait) => traits.Contains(trait);
        public bool IsOfTribe(Tribe tribe) => tribes.Contains(tribe);

        public object Clone()
        {
            var c = (CardInfo)CloneObject();
            c.abilities = new List<Ability>(abilities);
            c.specialAbilities = new List<SpecialTriggeredAbility>(specialAbilities);
            c.tribes = new List<Tribe>(tribes);
            c.traits = new List<Trait>(traits);
            c.metaCategories = new List<CardMetaCategory>(metaCategories);
            c.appearanceBehaviour = new List<CardAppearanceBehaviour.Appearance>(appearanceBehaviour);
            c.mods = mods.Select(m => (CardModificationInfo)m.Clone()).ToList();
            c.extendedProperties = new Dictionary<string, string>(extendedProperties);
            return c;
        }
    }

    public class CardModificationInfo
    {
        public int attackAdjustment;
        public int healthAdjustment;
        public int bloodCostAdjustment;
        public int bonesCostAdjustment;
        public int energyCostAdjustment;
        public List<Ability> abilities = new List<Ability>();
        public List<Ability> negateAbilities = new List<Ability>();
        public List<SpecialTriggeredAbility> specialAbilities = new List<SpecialTriggeredAbility>();
        public string nameReplacement;
        public string singletonId;
        public bool fromCardMerge;
        public CardModificationInfo() { }
        public CardModificationInfo(int attackAdjustment, int healthAdjustment)
        {
            this.attackAdjustment = attackAdjustment;
            this.healthAdjustment = healthAdjustment;
        }
        public CardModificationInfo(Ability ability) { abilities.Add(ability); }
        public object Clone()
        {
            var c = (CardModificationInfo)MemberwiseClone();
            c.abilities = new List<Ability>(abilities);
            c.negateAbilities = new List<Ability>(negateAbilities);
            c.specialAbilities = new List<SpecialTriggeredAbility>(specialAbilities);
            return c;
        }
    }

    public class AbilityInfo : ScriptableObject
    {
        public Ability ability;
        public string rulebookName;
        public string rulebookDescription;
        public int powerLevel;
        public bool canStack;
        public bool opponentUsable;
        public bool activated;
        public List<AbilityMetaCategory> metaCategories = new List<AbilityMetaCategory>();
        public DialogueEvent.LineSet abilityLearnedDialogue = new DialogueEvent.LineSet();
        public Sprite pixelIcon;
        public Texture icon;
    }

    public class ScriptableObjectLoader<T> where T : UnityEngine.Object
    {
        public static List<T> AllData { get; } = new List<T>();
    }

    /// <summary>The game's own cards that the mod names.</summary>
    internal static class GameCards
    {
        internal static void Add(string name, int attack, int health, int blood, Tribe tribe)
        {
            var card = ScriptableObject.CreateInstance<CardInfo>();
            card.name = name;
            card.displayedName = name;
            card.baseAttack = attack;
            card.baseHealth = health;
            card.cost = blood;
            card.tribes.Add(tribe);
            card.metaCategories.Add(CardMetaCategory.ChoiceNode);
            ScriptableObjectLoader<CardInfo>.AllData.Add(card);
        }
    }

    public static class CardLoader
    {
        static CardLoader()
        {
            // Only these two of the game's cards exist in this stub. The game loads its full card
            // set, so any other base-game name is not found here and logs an error.
            GameCards.Add("Elk", 2, 4, 2, Tribe.Hooved);
            GameCards.Add("Tail_Furry", 0, 2, 0, Tribe.None);
        }

        public static List<CardInfo> AllData => ScriptableObjectLoader<CardInfo>.AllData;

        /// <summary>A copy of the loaded card of that name; null (and an error logged) if none.</summary>
        public static CardInfo GetCardByName(string name)
        {
            CardInfo card = Find(name);
            if (card == null) return null;
            var copy = (CardInfo)card.Clone();
            CardInfo Named(string n) => n == null ? null : (CardInfo)Find(n)?.Clone();
            if (copy.tailName != null) copy.tailParams = new TailParams { tail = Named(copy.tailName) };
            if (copy.evolveName != null) copy.evolveParams = new EvolveParams { evolution = Named(copy.evolveName), turnsToEvolve = copy.evolveTurns };
            if (copy.iceCubeName != null) copy.iceCubeParams = new IceCubeParams { creatureWithin = Named(copy.iceCubeName) };
            return copy;
        }

        private static CardInfo Find(string name)
        {
            CardInfo card = AllData.Find(c => c.name == name);
            if (card == null) Debug.LogError("CardLoader: no card named " + name);
            return card;
        }

        /// <summary>
        /// This stub returns every card of the category and temple. The game's version also leaves
        /// out cards the save has not unlocked.
        /// </summary>
        public static List<CardInfo> GetUnlockedCards(CardMetaCategory category, CardTemple temple) =>
            AllData.FindAll(c => c.metaCategories.Contains(category) && c.temple == temple).Select(c => (CardInfo)c.Clone()).ToList();

        /// <summary>Up to count different cards of the pool, picked with the seed.</summary>
        public static List<CardInfo> GetDistinctCardsFromPool(int seed, int count, List<CardInfo> pool, int rarityBias = 0, bool opponentUsableAbilitiesOnly = false)
        {
            // In this stub, the pick is a System.Random shuffle of the pool, and rarityBias and
            // opponentUsableAbilitiesOnly are ignored. The game's picker uses both, so the same
            // seed need not give the game's cards.
            var rng = new System.Random(seed);
            return pool.OrderBy(c => rng.Next()).Take(count).Select(c => (CardInfo)c.Clone()).ToList();
        }
    }

    public static class ListExtensions
    {
        public static void Randomize<T>(this List<T> list)
        {
            List<T> shuffled = list.OrderBy(x => UnityEngine.Random.value).ToList();
            list.Clear();
            list.AddRange(shuffled);
        }
    }

    public static class AbilitiesUtil
    {
        public static List<AbilityInfo> AllData => ScriptableObjectLoader<AbilityInfo>.AllData;
        public static AbilityInfo GetInfo(Ability ability) => AllData.Find(a => a.ability == ability);
    }

    public class StarterDeckInfo : ScriptableObject
    {
        public string title;
        public Sprite iconSprite;
        public List<CardInfo> cards = new List<CardInfo>();
    }

    public class EncounterBlueprintData : ScriptableObject
    {
        public class CardBlueprint
        {
            public CardInfo card;
            public bool difficultyReplace;
            public int difficultyReq;
            public CardInfo replacement;
            public int minDifficulty;
        }
        public bool regionSpecific;
        public int minDifficulty;
        public int maxDifficulty;
        public List<Tribe> dominantTribes = new List<Tribe>();
        public List<Ability> redundantAbilities = new List<Ability>();
        public List<CardInfo> randomReplacementCards = new List<CardInfo>();
        public List<List<CardBlueprint>> turns = new List<List<CardBlueprint>>();
    }

    public class RegionData : ScriptableObject
    {
        public List<EncounterBlueprintData> encounters = new List<EncounterBlueprintData>();
    }

    /// <summary>The cards of a run's deck and the mods given to them.</summary>
    public class DeckInfo
    {
        private readonly List<CardInfo> cards = new List<CardInfo>();
        public List<CardInfo> Cards => cards;
        public void AddCard(CardInfo card) => cards.Add(card);
        public void RemoveCard(CardInfo card) => cards.Remove(card);
        public void ModifyCard(CardInfo card, CardModificationInfo mod) => card.Mods.Add(mod);
    }
}
