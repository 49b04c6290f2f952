/*
 * Prepares the Baryonyx card with SigilSetupUtility.SimpleCardPrep. It then marks the returned
 * CardInfo with the Sauria_TheropodPool extended property and registers it through CardManager.Add
 * under the Sauria prefix.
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
using NevernamedsSigils;
using SauriaCardsSpec;

namespace SauriaCards
{
    static class Baryonyx
    {
        public static void Init()
        {
            #region SIMPLE CARD SETUP
            //FIELDS
            string name = "Bary";
            string displayname = "Baryonyx";
            string pregen = null;
            int power = 2;
            int cost = 3;
            string desc = "Baryonyx, a crocodile-faced beast with a taste for fish. Refrain from smiling if you do not wish to expand its diet.";
            int att = 2;
            int hp = 0;
            int bones = 0;
            int randomch = 1;
            string dlc = null;
            Texture2D tex = Tools.LoadTexture("Sauria_Bary.png");
            Texture2D emissive = Tools.LoadTexture("Sauria_Bary_emission.png");
            Texture2D portrait = Tools.LoadTexture("Sauria_BaryP.png");
            List<CardAppearanceBehaviour.Appearance> app = null;
            List<CardMetaCategory> meta = new List<CardMetaCategory>() { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };
            List<Ability> list = new List<Ability>() { Fisher.ability, Diver.ability };
            List<SpecialTriggeredAbility> spec = null;
            List<Tribe> tribes = new List<Tribe>() { Tribe.Reptile };
            List<Trait> traits = null;
            // lineSecondary and lineFirst fill the two argument slots that the SimpleCard files
            // use for desclearn and descunlock. Both hold strings in the "Sauria_" plus short-name
            // form (Sauria_Ceratodus here, Sauria_Spino below), so those slots receive names
            // rather than prose.
            string lineSecondary = "Sauria_Ceratodus";
            string lineFirst = "Sauria_Spino";
            #endregion
            CardInfo bary = SigilSetupUtility.SimpleCardPrep(name, displayname, power, cost, meta, desc, att, hp, bones, list, tex, emissive, portrait, app, tribes, traits, lineSecondary, lineFirst, pregen, randomch, dlc, spec, SpecialStatIcon.None);
            // SetExtendedProperty is applied to the prepared CardInfo and its result goes straight
            // into CardManager.Add, so the tag is present when the card is added.
            CardManager.Add("Sauria", bary.SetExtendedProperty("Sauria_TheropodPool", "true"));
        }
    }
}
