// Stand-in for SauriaSigils, the sigil mod by the same maker that this mod depends on: its plug-in,
// card building (SigilSetupUtility), dialogue events, utilities, blood-activated sigils, and the
// sigils and special abilities the mod names (registered when the plug-in loads).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using BepInEx;
using DiskCardGame;
using InscryptionAPI.Card;
using InscryptionAPI.Dialogue;
using InscryptionAPI.Guid;
using UnityEngine;

namespace SauriaSigils
{
    [BepInPlugin("SauriaSigils", "SauriaSigils", "1.0.0")]
    public class Plugin : BaseUnityPlugin
    {
        private static BepInEx.Logging.ManualLogSource log;
        public static Trait wildborn;
        public static Trait neutran;

        /// <summary>The sigil of the chicken card this mod adds.</summary>
        public class JustChicken : AbilityBehaviour
        {
            public static Ability ability;
            public override Ability Ability => ability;
        }

        private void Awake()
        {
            log = Logger;
            wildborn = GuidManager.GetEnumValue<Trait>("SauriaSigils", "wildborn");
            neutran = GuidManager.GetEnumValue<Trait>("SauriaSigils", "neutran");
            Stubs.SigilRegistry.RegisterAll("SauriaSigils", "SauriaSigils");
            GrudgePowered.specialStatIcon = GuidManager.GetEnumValue<SpecialStatIcon>("SauriaSigils", "GrudgePowered");
            RedEmApp.Red = GuidManager.GetEnumValue<CardAppearanceBehaviour.Appearance>("SauriaSigils", "RedEmApp");
            PurpleEmApp.Purple = GuidManager.GetEnumValue<CardAppearanceBehaviour.Appearance>("SauriaSigils", "PurpleEmApp");
            PurpleEm2App.Purple = GuidManager.GetEnumValue<CardAppearanceBehaviour.Appearance>("SauriaSigils", "PurpleEm2App");
            Stubs.SigilRegistry.AddCard("Sauria", "Sauria_Bone", 0, 1);
            Stubs.SigilRegistry.AddCard("Sauria", "Sauria_Meat", 0, 1);
            Stubs.SigilRegistry.AddCard("Sauria", "Sauria_FMeat", 0, 1);
            Stubs.SigilRegistry.AddCard("AP", "AP_Chicken", 0, 1, Tribe.Bird);
            CardLoader.AllData.Find(c => c.name == "AP_Chicken").abilities.Add(JustChicken.ability);
        }

        public static void LogError(string message) => (log ?? BepInEx.Logging.Logger.CreateLogSource("SauriaSigils")).LogError(message);
    }

    public static class SigilSetupUtility
    {
        /// <summary>Builds a card named "Sauria_" + name from the values in their positions; it is not registered.</summary>
        public static CardInfo SimpleCardPrep(string name, string displayname, int ats, int hel, List<CardMetaCategory> categoryAdd, string PrintedDialogue,
            int isSmall, int hBoost, int isGlobal, List<Ability> abilityAdd, Texture2D abilityTex, Texture2D abilityLearned, Texture2D tex,
            List<CardAppearanceBehaviour.Appearance> animations = null, List<Tribe> tribes = null, List<Trait> traits = null, string cardId = null,
            string alternatePortraitTex = null, string pelts = null, int abCost = 1, string lvlText = null,
            List<SpecialTriggeredAbility> talkingAbility = null, SpecialStatIcon specStatIcon = SpecialStatIcon.None)
        {
            var info = ScriptableObject.CreateInstance<CardInfo>();
            info.name = "Sauria_" + name;
            info.displayedName = displayname;
            info.baseAttack = ats;
            info.baseHealth = hel;
            info.metaCategories = categoryAdd ?? new List<CardMetaCategory>();
            info.description = PrintedDialogue;
            info.cost = isSmall;
            info.bonesCost = hBoost;
            info.energyCost = isGlobal;
            info.abilities = abilityAdd ?? new List<Ability>();
            info.portraitTex = ToSprite(abilityTex);
            info.emissivePortrait = ToSprite(abilityLearned);
            info.pixelPortrait = ToSprite(tex);
            info.appearanceBehaviour = animations ?? new List<CardAppearanceBehaviour.Appearance>();
            info.tribes = tribes ?? new List<Tribe>();
            info.traits = traits ?? new List<Trait>();
            info.tailName = cardId;
            info.evolveName = alternatePortraitTex;
            info.defaultEvolutionName = pelts;
            info.evolveTurns = abCost;
            info.iceCubeName = lvlText;
            info.specialAbilities = talkingAbility ?? new List<SpecialTriggeredAbility>();
            info.specialStatIcon = specStatIcon;
            return info;
        }

        /// <summary>Builds the card as SimpleCardPrep does and registers it.</summary>
        public static CardInfo SimpleCard(string name, string displayname, int ats, int hel, List<CardMetaCategory> categoryAdd, string PrintedDialogue,
            int isSmall, int hBoost, int isGlobal, List<Ability> abilityAdd, Texture2D abilityTex, Texture2D abilityLearned, Texture2D tex,
            List<CardAppearanceBehaviour.Appearance> animations = null, List<Tribe> tribes = null, List<Trait> traits = null, string cardId = null,
            string alternatePortraitTex = null, string pelts = null, int abCost = 1, string lvlText = null,
            List<SpecialTriggeredAbility> talkingAbility = null, SpecialStatIcon specStatIcon = SpecialStatIcon.None) =>
            ACard(SimpleCardPrep(name, displayname, ats, hel, categoryAdd, PrintedDialogue, isSmall, hBoost, isGlobal, abilityAdd, abilityTex, abilityLearned, tex,
                animations, tribes, traits, cardId, alternatePortraitTex, pelts, abCost, lvlText, talkingAbility, specStatIcon));

        public static CardInfo ACard(CardInfo info) => CardManager.Add("Sauria", info);

        public static DialogueEvent.LineSet SetAbilityInfoDialogue(string dialogue) =>
            new DialogueEvent.LineSet(new List<DialogueEvent.Line> { new DialogueEvent.Line { text = dialogue } });

        private static Sprite ToSprite(Texture2D tex) => tex == null ? null : Util.ConvertTexToSprite(tex);
    }

    public static class DialogueEventGenerator
    {
        public static DialogueEvent GenerateEvent(string name, List<CustomLine> mainLines, List<List<CustomLine>> repeatLines = null) =>
            DialogueManager.GenerateEvent("SauriaSigils", name, mainLines, repeatLines);

        /// <summary>The line plays when the returned enumerator is run (yielded or started as a coroutine).</summary>
        public static IEnumerator PlayDialogueEvent(string eventId, float waitAfter = 0f) => DialogueManager.PlayDialogueEvent(eventId);
    }

    public static class Util
    {
        /// <summary>The card exists (and, when asked, is on the board and alive).</summary>
        public static bool CheckReal(PlayableCard card, bool onBoard = false, bool alive = false) =>
            card != null && (!onBoard || card.OnBoard) && (!alive || (!card.Dead && card.Health > 0));

        /// <summary>One mod holding what the card's mods add, less the excluded sigils (its temporary mods too, when asked).</summary>
        public static CardModificationInfo CondenseMods(PlayableCard card, List<Ability> excluded = null, bool includeTemporary = false)
        {
            List<CardModificationInfo> mods = includeTemporary ? card.AllCardModificationInfos() : card.Info.Mods;
            var result = new CardModificationInfo
            {
                attackAdjustment = mods.Sum(m => m.attackAdjustment),
                healthAdjustment = mods.Sum(m => m.healthAdjustment)
            };
            result.abilities.AddRange(mods.SelectMany(m => m.abilities).Where(a => excluded == null || !excluded.Contains(a)));
            return result;
        }

        public static int GetRandomSeed(int offset = -1) => UnityEngine.Random.Range(0, int.MaxValue) + offset;

        public static T SeededRandomElement<T>(this List<T> list, int seed = -1) =>
            list.Count == 0 ? default : list[new System.Random(seed == -1 ? GetRandomSeed() : seed).Next(list.Count)];

        public static T RandomElement<T>(this List<T> list) => list.Count == 0 ? default : list[UnityEngine.Random.Range(0, list.Count)];

        public static Sprite ConvertTexToSprite(Texture2D tex, Vector2? pivot = null) =>
            Sprite.Create(tex, new Rect(0, 0, tex.width, tex.height), pivot ?? new Vector2(0.5f, 0.5f));

        /// <summary>The card in the attacking slot strikes the target slot as in combat.</summary>
        public static IEnumerator AttackCard(this CardSlot attackingSlot, CardSlot targetSlot, bool outsideCombat = false)
        {
            if (attackingSlot?.Card == null || targetSlot == null) yield break;
            yield return CombatPhaseManager.Instance.SlotAttackSlot(attackingSlot, targetSlot);
        }
    }

    public static class CardMoves
    {
        public static bool CheckReal(this PlayableCard card, bool onBoard = false, bool alive = false) => Util.CheckReal(card, onBoard, alive);

        /// <summary>The card moves into the slot if it is empty.</summary>
        public static IEnumerator MoveCard(this PlayableCard card, CardSlot slot)
        {
            if (slot == null || slot.Card != null) yield break;
            yield return BoardManager.Instance.AssignCardToSlot(card, slot);
        }
    }

    public static class UtilFunky
    {
        /// <summary>A blue spark at the card: only a visual effect.</summary>
        public static void CreateBlue(Transform at) { }
    }

    /// <summary>A sigil activated by paying blood: the player sacrifices that many of its other cards, then it acts.</summary>
    public abstract class BloodActivatedSigils : ActivatedAbilityBehaviour
    {
        public virtual int BloodRequired() => 1;
        public virtual IEnumerator OnBloodAbilityPostAllSacrifices() { yield break; }

        public override IEnumerator OnActivatedAbility()
        {
            List<PlayableCard> sacrifices = BoardManager.Instance.GetSlots(!Card.OpponentCard)
                .Where(s => s.Card != null && s.Card != Card).Select(s => s.Card).Take(BloodRequired()).ToList();
            if (sacrifices.Count < BloodRequired()) yield break;
            foreach (PlayableCard sacrifice in sacrifices) yield return sacrifice.Die(true);
            yield return OnBloodAbilityPostAllSacrifices();
        }
    }

    public class Raptor : SpecialCardBehaviour { public static SpecialTriggeredAbility ability; }
    public class Indominus : SpecialCardBehaviour { public static SpecialTriggeredAbility ability; }
    public class BleedingA : SpecialCardBehaviour { public static SpecialTriggeredAbility ability; }
    public class Micro : SpecialCardBehaviour { public static SpecialTriggeredAbility ability; }

    /// <summary>A stat icon: the card's attack grows with its grudges.</summary>
    public class GrudgePowered : SpecialCardBehaviour
    {
        public static SpecialTriggeredAbility ability;
        public static SpecialStatIcon specialStatIcon;
    }

    /// <summary>Card appearances that tint the card's emission.</summary>
    public class RedEmApp : CardAppearanceBehaviour { public static Appearance Red; }
    public class PurpleEmApp : CardAppearanceBehaviour { public static Appearance Purple; }
    public class PurpleEm2App : CardAppearanceBehaviour { public static Appearance Purple; }
    public class Avenging : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class AvengingStrike : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class Blessing : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class Bond : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class BoneGift : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class BoneOffering : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class ChangeFormB : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class Concerned : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class Cruelty : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class Dismember : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class Embolden : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class Enduring : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class ErraticMarch : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class Fervor : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class GeneticFlaw : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class GeneticPerfection : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class GreaterCatapult : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class GrievousDisplay : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class GroundSmash : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class MovementCommand : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class Nurture : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class Outburst : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class ParasitoidPropagation : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class ParentalCare : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class Persistent : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class Protective : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class Pursuer : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class Quake : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class ShoalStrike : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class Skittish : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class SprinterStrike : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class StickyTongue : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class TearThrough : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class Territorial : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class Tyranny : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class ViciousGrowth : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class Wounding : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
}
