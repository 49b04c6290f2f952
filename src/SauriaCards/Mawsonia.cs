/*
 * Defines two related cards: a normal aquatic Mawsonia offered in choice nodes and by the trader,
 * and a "Beached Mawsonia" variant whose call passes null for the meta category list. The emission
 * texture, the pixel texture and the tribe list are built once and passed to both calls.
 */
using System.Collections.Generic;
using UnityEngine;
using DiskCardGame;
using InscryptionAPI.Card;
using SauriaSigils;
using NevernamedsSigils;
using AllTheSigils;
using SauriaCardsMain;
namespace SauriaCards 
{
    static class Mawsonia
    {
        public static void Init()
        {
        // Loaded once and reused for both cards, which share emission and pixel art. Only the main
        // portrait passed in each call differs.
        Texture2D emission = Tools.LoadTexture("Sauria_Mawsonia_emission.png");
        Texture2D pixel = Tools.LoadTexture("Sauria_MawsoniaP.png");
        // The same List instance goes to both SimpleCard calls, so a change to this line changes
        // the tribes given to both cards.
        List<Tribe> tribes = new List<Tribe>() { BundleOfTotems.Plugin.AquaticTribe };
        // Carries Diver, Erratic and the game's WhackAMole ability under the id "Mawsonia".
        SigilSetupUtility.SimpleCard(
        "Mawsonia",
        "Mawsonia",
        2,
        3,
        new List<CardMetaCategory>() { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer },
        "Mawsonia, an enormous fish drifting in search of prey. Pray you do not bump into one while swimming.",
        0,
        5,
        0,
        new List<Ability>() { Diver.ability, Erratic.ability, Ability.WhackAMole },
        Tools.LoadTexture("Sauria_Mawsonia.png"), emission, pixel,
        null,
        tribes,
        null,
        null,
        null,
        null,
        1,
        null,
        null,
        SpecialStatIcon.None
        );
        // The beached variant uses its own id, "Mawsonia2", passes null for the meta categories
        // and has TurnFaceDown as its single ability.
        SigilSetupUtility.SimpleCard(
        "Mawsonia2",
        "Beached Mawsonia",
        0,
        3,
        null,
        "This aquatic giant has fallen prey to a much bigger predator. Perhaps there's something even bigger than the bigger fish?",
        0,
        0,
        0,
        new List<Ability>() { Ability.TurnFaceDown },
        Tools.LoadTexture("Sauria_Mawsonia2.png"), emission, pixel,
        null,
        tribes,
        null,
        null,
        null,
        null,
        1,
        null,
        null,
        SpecialStatIcon.None
        );
        }
    }
}
