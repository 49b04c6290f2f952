/*
 * Prepares the Beipiaosaurus card, tags it with Sauria_TheropodPool set to "true" and registers it
 * under the Sauria prefix. These are the same three steps Austroraptor and Baryonyx take.
 */
using APICards = InscryptionAPI.Card;
using System.Collections.Generic;
using UnityEngine;
using BepInEx.Configuration;
using DiskCardGame;
using InscryptionAPI.Card;
using InscryptionAPI.Helpers;
using UnityEngine.UI;
using InscryptionAPI.Helpers.Extensions;
using InscryptionAPI.Slots;
using static DiskCardGame.CardLoader;
using SauriaSigils;
using static SauriaSigils.SigilSetupUtility;
using SauriaCardsMain;
using SauriaCardsSpec;
using AllTheSigils;
using NevernamedsSigils;

namespace SauriaCards
{
    static class Beipiaosaurus
    {
        public static void Init()
        {
            #region SIMPLE CARD SETUP
            //FIELDS
            string name = "Bep";
            string displayname = "Beipiaosaurus";
            string pregen = null;
            int power = 1;
            int cost = 2;
            string desc = "This Beipiaosaurus is armed with sharp claws to rend its foes apart...but it does not have the courage to stand up to anything bigger.";
            int att = 1;
            int hp = 0;
            int bones = 0;
            int randomch = 1;
            string dlc = null;
            Texture2D tex = Tools.LoadTexture("Sauria_Bep.png");
            Texture2D emissive = Tools.LoadTexture("Sauria_Bep_emission.png");
            Texture2D portrait = Tools.LoadTexture("Sauria_BepP.png");
            List<CardAppearanceBehaviour.Appearance> app = null;
            List<CardMetaCategory> meta = new List<CardMetaCategory>() { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };
            // Cleaving and void_Coward are static ability fields from the imported sigil
            // namespaces, read when Init runs.
            List<Ability> list = new List<Ability>() { Cleaving.ability, void_Coward.ability };
            List<SpecialTriggeredAbility> spec = null;
            // Carries two base-game tribes, Reptile and Bird, as Austroraptor does.
            List<Tribe> tribes = new List<Tribe>() { Tribe.Reptile, Tribe.Bird };
            List<Trait> traits = null;
            // Only one of the two line slots is set. lineSecondary stays null, so the position the
            // SimpleCard files fill with desclearn receives null, while lineFirst passes
            // Sauria_Theri.
            string lineSecondary = null;
            string lineFirst = "Sauria_Theri";
            #endregion
            CardInfo beip = SigilSetupUtility.SimpleCardPrep(name, displayname, power, cost, meta, desc, att, hp, bones, list, tex, emissive, portrait, app, tribes, traits, lineSecondary, lineFirst, pregen, randomch, dlc, spec, SpecialStatIcon.None);
            // This file registers the card itself, since the prep call only returns it. Without
            // this line the prepared card would never be added here.
            CardManager.Add("Sauria", beip.SetExtendedProperty("Sauria_TheropodPool", "true"));
        }
    }
}
