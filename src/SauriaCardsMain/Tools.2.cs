/*
 * Loads embedded images into textures and sprites, builds sigil definitions from them, and moves
 * cards into the draw or side deck. LoadTexture is the common path: it reads bytes from the
 * assembly's manifest resources and decodes them into a point-filtered texture. MakeFaceAnim and
 * MakeSigil both use it. MoveCardIntoDeck handles the view switch, hand removal and pile
 * animation, then calls CreateCardInDeck to add the card's data to the deck.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using BepInEx.Bootstrap;
using DiskCardGame;
using HarmonyLib;
using InscryptionAPI.Card;
using InscryptionAPI.TalkingCards;
using InscryptionAPI.TalkingCards.Create;
using SauriaSigils;
using UnityEngine;

namespace SauriaCardsMain;

public static class Tools
{
    public static GameObject Particle;

    public static byte[] ExtractEmbeddedResource(string filePath)
    {
        // Manifest resource names use dots, so "Art/x.png" or "Art\x.png" both become "Art.x.png".
        // The name must match the full resource name.
        filePath = filePath.Replace("/", ".");
        filePath = filePath.Replace("\\", ".");
        // This reads resources from the assembly that called the method. When called through
        // LoadTexture, that is this class's own assembly.
        using var resFilestream = Assembly.GetCallingAssembly().GetManifestResourceStream(filePath);
        // A missing resource returns null rather than throwing.
        if (resFilestream == null) return null;
        var ba = new byte[resFilestream.Length];
        resFilestream.Read(ba, 0, ba.Length);
        return ba;
        
    }    
    
    public static FaceAnim MakeFaceAnim(string openName, string closedName = null)
    { 
        var tex = LoadTexture(openName);
        // The rectangle comes from the open texture and is reused for the closed sprite, so both
        // images are expected to be the same size.
        Rect rect = new Rect(0.0f, 0.0f, tex.width, tex.height);
        // The pivot sits at the bottom centre, with 100 pixels per world unit.
        Sprite faceOpen = Sprite.Create(tex, rect, new Vector2(0.5f, 0.0f), 100f);
        if (closedName != null)
        {
            var texClosed = LoadTexture(closedName);
            Sprite faceClosed = Sprite.Create(texClosed, rect, new Vector2(0.5f, 0.0f), 100f);
            return new FaceAnim(faceOpen, faceClosed);
        }
        return new FaceAnim(faceOpen, null);
    }
    
    public static Texture2D LoadTexture(string path)
    {
        var data = ExtractEmbeddedResource(path);
        if (data == null)
        {
            Plugin.LogError("Could not load texture: " + path);
        }
        // The 2x2 size is only a placeholder. LoadImage resizes the texture to the decoded image.
        var tex = new Texture2D(2, 2, TextureFormat.RGBA32, false) { filterMode = FilterMode.Point };
        ImageConversion.LoadImage(tex, data);
        return tex;
    }

    public static AbilityInfo MakeSigil(string name, string description, string learnedDialogue, Type behaviour, List<AbilityMetaCategory> categories = null, int powerLevel = 0, bool stackable = false, bool opponentUsable = false, string tex = null, bool isActivated = false)
    {
        // A tex of "Foo" loads "Foo_sig.png" here and "Foo_sigp.png" for the pixel icon. An empty
        // or null tex falls back to the "saurianope" images.
        AbilityInfo info = AbilityManager.New("Sauria", name, description, behaviour, !string.IsNullOrEmpty(tex) ? LoadTexture(tex + "_sig.png") : LoadTexture("saurianope_sig.png"));
        info.powerLevel = powerLevel;
        if (!string.IsNullOrEmpty(learnedDialogue)) info.abilityLearnedDialogue = SigilSetupUtility.SetAbilityInfoDialogue(learnedDialogue);
        info.canStack = stackable;
        info.opponentUsable = opponentUsable;
        if (!string.IsNullOrEmpty(tex))
        {
            info.pixelIcon = LoadTexture(tex + "_sigp.png").ConvertTexToSprite();
        }
        else
        {
            info.pixelIcon = LoadTexture("saurianope_sigp.png").ConvertTexToSprite();
        }
        // A null category list becomes an empty list, so the field is never null.
        info.metaCategories = categories != null ? categories : new List<AbilityMetaCategory>();
        info.activated = isActivated;
        return info;
    }
    
    public static IEnumerator MoveCardIntoDeck(PlayableCard card, bool toSideDeck = false, bool randomizeSides = false)
    {
        var HBoard3D = BoardManager.Instance is BoardManager3D;
        // If the card is still in hand while the camera is above the default view, the view is
        // pulled back first, with short pauses on either side.
        if (PlayerHand.Instance.CardsInHand.Contains(card) &&
            ViewManager.Instance.CurrentView > View.Default)
        {
            yield return new WaitForSeconds(0.2f);
            ViewManager.Instance.SwitchToView(View.Default, false, false);
            yield return new WaitForSeconds(0.2f);
        }

        if (PlayerHand.Instance.CardsInHand.Contains(card))
            PlayerHand.Instance.RemoveCardFromHand(card);
        // On a 3D board the card is animated onto the chosen pile and its object destroyed after
        // one second. The deck data itself is updated afterwards by CreateCardInDeck.
        if (HBoard3D && toSideDeck)
        {
            CardDrawPiles3D.Instance.sidePile.MoveCardToPile(card, true);
            UnityEngine.Object.Destroy(card.gameObject, 1);
        }
        else if (HBoard3D)
        {
            CardDrawPiles3D.Instance.pile.MoveCardToPile(card, true);
            UnityEngine.Object.Destroy(card.gameObject, 1);
        }

            // This runs on every board type, whether or not the 3D branches above ran.
            CreateCardInDeck(card.Info, toSideDeck, randomizeSides);
    }

    /// <summary>
    /// Adds card data to the main or side deck, and on a 3D board spawns one visual card on the
    /// matching pile. Shuffling applies only to the 3D side-deck path.
    /// </summary>
    public static void CreateCardInDeck(CardInfo info, bool toSideDeck = false, bool randomizeSide = false)
    {
        var board3d = BoardManager.Instance is BoardManager3D;
        if (board3d && toSideDeck)
        {
            CardDrawPiles3D.Instance.sidePile.CreateCards(1);
            CardDrawPiles3D.Instance.SideDeck.AddCard(info);
            // Without randomizeSide the new card stays wherever AddCard placed it.
            if (!randomizeSide)
            {
                return;
            }
            CardDrawPiles3D.Instance.SideDeck.Cards.Randomize();
        }
        else
        {
            // Off a 3D board no pile visual is created, and only the deck data changes.
            if (board3d) CardDrawPiles3D.Instance.pile.CreateCards(1);
            CardDrawPiles3D.Instance.Deck.AddCard(info);
        }
    }
}
