/*
 * Builds the Austroraptor card with SigilSetupUtility.SimpleCardPrep, which returns a CardInfo. It
 * tags that CardInfo with the extended property Sauria_TheropodPool and then adds it to the API's
 * card list under the Sauria prefix. The tag is set before CardManager.Add, so the card enters the
 * list already carrying it.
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
using NevernamedsSigils;

namespace SauriaCards
{
    static class Austroraptor
    {
        public static void Init()
        {
            #region SIMPLE CARD SETUP
            //FIELDS
            string name = "Austro";
            string displayname = "Austroraptor";
            string pregen = null;
            int power = 2;
            int cost = 4;
            string desc = "The keen-eyed Austroraptor, a skilled fisher of light build. It's far from harmless, however.";
            int att = 2;
            int hp = 2;
            int bones = 0;
            int randomch = 1;
            // dlc is declared earlier here than in the SimpleCard files, but only its position in
            // the call matters.
            string dlc = null;
            Texture2D tex = Tools.LoadTexture("Sauria_Austro.png");
            Texture2D emissive = Tools.LoadTexture("Sauria_Austro_emission.png");
            Texture2D portrait = Tools.LoadTexture("Sauria_AustroP.png");
            List<CardAppearanceBehaviour.Appearance> app = null;
            List<CardMetaCategory> meta = new List<CardMetaCategory>() { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };
            List<Ability> list = new List<Ability>() { Ability.TailOnHit, Diver.ability };
            // Raptor is this card's special ability, where the sauropods use Sauropod.
            List<SpecialTriggeredAbility> spec = new List<SpecialTriggeredAbility>() { Raptor.ability };
            List<Tribe> tribes = new List<Tribe>() { Tribe.Reptile, Tribe.Bird };
            List<Trait> traits = null;
            string desclearn = null;
            string descunlock = null;
            #endregion
            CardInfo austrop = SigilSetupUtility.SimpleCardPrep(name, displayname, power, cost, meta, desc, att, hp, bones, list, tex, emissive, portrait, app, tribes, traits, desclearn, descunlock, pregen, randomch, dlc, spec, SpecialStatIcon.None);

            // The property value is the string "true", not a bool, so any code reading
            // Sauria_TheropodPool has to compare text. Baryonyx and Beipiaosaurus set the same key
            // in the same way.
            CardManager.Add("Sauria", austrop.SetExtendedProperty("Sauria_TheropodPool", "true"));
        }
    }
}
