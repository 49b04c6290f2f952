/*
 * Shared helpers for loading embedded textures, building sigils and face animations, and putting
 * cards into the player's deck. The file also holds a Harmony patch that gates two starter decks
 * on achievements, and a special behaviour that brings a Giga card onto the board. LoadTexture
 * turns a resource path into bytes through ExtractEmbeddedResource and feeds both MakeFaceAnim and
 * MakeSigil. MoveCardIntoDeck takes a card out of the hand, animates it on a 3D board, and ends in
 * CreateCardInDeck. Sauropod checks for free slots and Giga cards before it responds, then places
 * at most one Giga card while its static active flag is set.
 */
using DiskCardGame;
using InscryptionAPI.Card;
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Linq;
using InscryptionAPI.TalkingCards;
using InscryptionAPI.TalkingCards.Create;
using UnityEngine;
using SauriaSigils;
using InscryptionAPI.Helpers;
using HarmonyLib;
using System.Collections;
using NevernamedsSigils;
using AllTheSigils;
using SauriaCardsMain;

namespace SauriaCardsMain
{
    public static class Tools
    {   
        /// <summary>
        /// Slashes of either kind become dots because manifest resource names separate folders with
        /// dots, so Art/Blue.png is looked up as Art.Blue.png. The lookup uses the caller's
        /// assembly, which is this assembly when LoadTexture calls it, and a name with no exact
        /// match returns null.
        /// </summary>
        public static byte[] ExtractEmbeddedResource(String filePath)
        {
            filePath = filePath.Replace(@"/", ".");
            filePath = filePath.Replace(@"\", ".");
            using (Stream resFilestream = Assembly.GetCallingAssembly().GetManifestResourceStream(filePath))
            {
                if (resFilestream == null) return null;
                // Sizes the buffer to the stream's length and fills it with a single Read call.
                byte[] ba = new byte[resFilestream.Length];
                resFilestream.Read(ba, 0, ba.Length);
                return ba;
            }
        }
        public static FaceAnim MakeFaceAnim(string openName, string closedName = null)
        {
            Texture2D tex = LoadTexture(openName);
            // The rectangle comes from the open texture and is reused for the closed one, so the
            // closed image must be at least as large as the open image.
            Rect rec = new Rect(0, 0, tex.width, tex.height);
            // Pivot at bottom centre, 100 pixels per unit.
            Sprite spr = Sprite.Create(tex, rec, new Vector2(0.5f, 0), 100);

            if (closedName != null)
            {
                Texture2D texB = LoadTexture(closedName);
                Sprite sprB = Sprite.Create(texB, rec, new Vector2(0.5f, 0), 100);
                return new FaceAnim(spr, sprB);
            }
            return new FaceAnim(spr);
        }
        public static GameObject Particle;
        /// <summary>
        /// The 2x2 size is only a starting size, because LoadImage resizes the texture to the
        /// decoded image. Point filtering samples single pixels rather than blending neighbours.
        /// </summary>
        public static Texture2D LoadTexture(string path)
        {
            byte[] fileData = ExtractEmbeddedResource(path);
            // A missing resource is logged, but the method still goes on to LoadImage and returns
            // the texture.
            if (fileData == null) SauriaSigils.Plugin.LogError("Could not load texture: " + path);
            Texture2D tex = new Texture2D(2, 2, TextureFormat.RGBA32, false)
            {
                filterMode = FilterMode.Point
            };
            tex.LoadImage(fileData);
            return tex;
        }
        public static AbilityInfo MakeSigil(string name, string description, string learnedDialogue, Type behaviour, List<AbilityMetaCategory> categories = null, int powerLevel = 0, 
            bool stackable = false, bool opponentUsable = false, string tex = null, bool isActivated = false)
        {
            // Texture names are built from tex: "raptor" loads raptor_sig.png here and
            // raptor_sigp.png for the pixel icon below. A null or empty tex uses the saurianope
            // images for both.
            AbilityInfo info = AbilityManager.New("Sauria", name, description, behaviour, !string.IsNullOrEmpty(tex) ? LoadTexture(tex + "_sig.png") : LoadTexture("saurianope_sig.png")); //Create the ability
            info.powerLevel = powerLevel; //Set power level
            if (!string.IsNullOrEmpty(learnedDialogue))
                info.abilityLearnedDialogue = SigilSetupUtility.SetAbilityInfoDialogue(learnedDialogue); //Add special dialogue for sigils (activates on play)
            info.canStack = stackable; //This sigil can/can't stack
            info.opponentUsable = opponentUsable; //if your opponent can give it to one of your creatures
            if (!string.IsNullOrEmpty(tex))
                info.pixelIcon = SauriaSigils.Util.ConvertTexToSprite(LoadTexture(tex + "_sigp.png")); //Sets the chip sprite.
            else info.pixelIcon = SauriaSigils.Util.ConvertTexToSprite(LoadTexture("saurianope_sigp.png"));
            // Null categories become an empty list, so metaCategories is never null after this
            // call.
            info.metaCategories = categories != null ? categories : new List<AbilityMetaCategory> { }; //Adds categories
            info.activated = isActivated;

            return info;
        }
        /// <summary>
        /// Only a 3D board uses the side deck here. On any other board, toSideDeck and
        /// randomizeSide are ignored and the card goes to the main deck.
        /// </summary>
        public static void CreateCardInDeck(CardInfo info, bool toSideDeck = false, bool randomizeSide = false)
        {
            var is3D = BoardManager.Instance is BoardManager3D;
            if (is3D && toSideDeck) // only easy way to check if 3D mode is on
            {
                // Spawns one visual card on the side pile, then adds the info to the side deck's
                // data.
                CardDrawPiles3D.Instance.sidePile.CreateCards(1, 15f);
                CardDrawPiles3D.Instance.SideDeck.AddCard(info);
                if (!randomizeSide)
                {
                    return;
                }
                // The shuffle runs only after the new card is added, so that card can land
                // anywhere in the side deck.
                CardDrawPiles3D.Instance.SideDeck.Cards.Randomize();
            }
            else
            {
                // On a 3D board a visual card is also added to the main pile; otherwise only the
                // deck data changes.
                if (is3D) CardDrawPiles3D.Instance.pile.CreateCards(1, 15f);
                CardDrawPiles.Instance.Deck.AddCard(info);
            }
        }

        /// <summary>
        /// This is a coroutine, so none of its steps happen unless a caller runs or yields it.
        /// </summary>
        public static IEnumerator MoveCardIntoDeck(PlayableCard card, bool toSideDeck = false, bool randomizeSides = false)
        {
            var is3D = BoardManager.Instance is BoardManager3D;
            // If the card is in hand and the view is past Default, the camera returns to Default
            // between two 0.2 second pauses before the card leaves the hand.
            if (PlayerHand.Instance.CardsInHand.Contains(card) && ViewManager.Instance.CurrentView > View.Default)
            {
                yield return new WaitForSeconds(0.2f);
                ViewManager.Instance.SwitchToView(View.Default, false, false);
                yield return new WaitForSeconds(0.2f);
            }

            // Removed only when still in hand, so a card already on the board goes straight to the
            // deck steps.
            if (PlayerHand.Instance.CardsInHand.Contains(card)) PlayerHand.Instance.RemoveCardFromHand(card);

            // On a 3D board the card moves to the chosen pile and its object is destroyed one
            // second later; on other boards no animation runs.
            if (is3D && toSideDeck)
            {
                CardDrawPiles3D.Instance.sidePile.MoveCardToPile(card, true, 0, 0.7f);
                UnityEngine.Object.Destroy(card.gameObject, 1);
            }
            else if (is3D)
            {
                CardDrawPiles3D.Instance.pile.MoveCardToPile(card, true, 0, 0.7f);
                UnityEngine.Object.Destroy(card.gameObject, 1);
            }
            // The deck receives the card's Info rather than the PlayableCard, following the same
            // side-deck rules as CreateCardInDeck.
            CreateCardInDeck(card.Info, toSideDeck, randomizeSides);
        }
    }

    /// <summary>
    /// Runs as a postfix after the game's own StarterDeckIsUnlockedForLevel and may overwrite its
    /// answer.
    /// </summary>
    [HarmonyPatch(typeof(AscensionUnlockSchedule), "StarterDeckIsUnlockedForLevel")]
    internal static class DeckPatch
    {
        [HarmonyPostfix]
        public static void StarterDeckIsUnlockedForLevel(string id, int level, ref bool __result)
        {
            // When achievements are off or the save has no unlocked list, the game's answer
            // stands. The level argument is never consulted.
            if (SauriaSigilsAch.AchievementsMain.Enabled && SaveManager.SaveFile.unlockedAchievements != null)
            {
                // Ids containing IndominusDeckSauria unlock only with GainedIndominus.
                if (id.Contains("IndominusDeckSauria"))
                    __result = SaveManager.SaveFile.unlockedAchievements.Contains(SauriaSigilsAch.AchievementsMain.GainedIndominus);
                // Ids containing SecretDeckSauria need both GainedIndominus and Raptor. An id
                // matching both substrings ends with this result, since it is written last.
                if (id.Contains("SecretDeckSauria"))
                {
                    bool unlocked = SaveManager.SaveFile.unlockedAchievements.Contains(SauriaSigilsAch.AchievementsMain.GainedIndominus)
                        && SaveManager.SaveFile.unlockedAchievements.Contains(SauriaSigilsAch.AchievementsMain.Raptor);
                    __result = unlocked;
                }
            }
        }
    }
}

namespace SauriaCardsSpec
{
    /// <summary>
    /// When its card resolves on the board, moves at most one card carrying the Giga special
    /// ability into an empty slot on the side chosen by the card's OpponentCard value, preferring
    /// the hand over the draw deck.
    /// </summary>
    public class Sauropod : SpecialCardBehaviour
    {
        public static SpecialTriggeredAbility ability;
        /// <summary>
        /// Static, so one flag is shared by every Sauropod instance. Only OnResolveOnBoard sets it,
        /// keeping it true from just before placement until the closing dialogue ends.
        /// </summary>
        public static bool active = false;
        /// <summary>
        /// Responds only when an empty slot exists and a Giga card is in hand or, failing that, in
        /// the draw deck.
        /// </summary>
        public override bool RespondsToResolveOnBoard()
        {
            if (GetOrderedAvailableSlots().Count > 0)
            {
                if (!PlayerHand.Instance.CardsInHand.Exists((PlayableCard x) => IsGiga(x.Info)))
                {
                    return CardDrawPiles.Instance.Deck.Cards.Exists((CardInfo x) => IsGiga(x));
                }
                return true;
            }
            return false;
        }
        public bool IsGiga(CardInfo card) => card.HasSpecialAbility(Giga.ability);
        public List<CardSlot> GetOrderedAvailableSlots()
        {
            List<CardSlot> list = new List<CardSlot>();
            // GetSlots is passed true for a player's card and false for an opponent's. Slots keep
            // the order GetSlots returns, and only empty slots not already listed are kept.
            foreach (CardSlot item in BoardManager.Instance.GetSlots(!base.PlayableCard.OpponentCard))
                if (!list.Contains(item) && item.Card == null)
                    list.Add(item);
            return list;
        }
        public static void Init() =>
            ability = SpecialTriggeredAbilityManager.Add("Sauria", "Sauropod", typeof(Sauropod)).Id;
        public override IEnumerator OnResolveOnBoard()
        {
            yield return new WaitForSeconds(0.4f);
            base.PlayableCard.Anim.StrongNegationEffect();
            yield return new WaitForSeconds(0.25f);
            active = true;
            // flag is cleared after the first placement, so the two loops below place one card at
            // most between them.
            bool flag = true;
            List<CardSlot> availableSlots = GetOrderedAvailableSlots();
            List<PlayableCard> list = PlayerHand.Instance.CardsInHand.FindAll((PlayableCard x) => IsGiga(x.Info));
            // Example: with two Giga cards in hand, one in the deck and three empty slots, only
            // the first hand card goes into the first empty slot, and the deck loop then places
            // nothing.
            foreach (PlayableCard item2 in list)
            {
                if (availableSlots.Count > 0 && flag)
                {
                    yield return PlayerHand.Instance.PlayCardOnSlot(item2, availableSlots[0]);
                    availableSlots.RemoveAt(0);
                    flag = false;
                }
            }

            List<CardInfo> list2 = CardDrawPiles.Instance.Deck.Cards.FindAll((CardInfo x) => IsGiga(x));
            foreach (CardInfo item in list2)
            {
                if (availableSlots.Count > 0 && flag)
                {
                    // Removes the info from the deck data and, on a 3D board, one visual card from
                    // the pile, before a new card is created in the slot.
                    CardDrawPiles.Instance.Deck.Draw(item);
                    (CardDrawPiles.Instance as CardDrawPiles3D)?.Pile.Draw();
                    yield return BoardManager.Instance.CreateCardInSlot(item, availableSlots[0]);
                    availableSlots.RemoveAt(0);
                    flag = false;
                }
            }
            // The dialogue plays even when no card was placed, and active is cleared only after it
            // finishes.
            yield return SauriaSigils.DialogueEventGenerator.PlayDialogueEvent("SauriaGigaLearned");
            active = false;
        }
    }
}
