using DiskCardGame;
using InscryptionAPI.Card;
using NevernamedsSigils;
using SauriaCardsMain;
using SauriaCardsSpec;
using SauriaSigils;
using System.Collections.Generic;
using UnityEngine;

namespace SauriaRareCards
{
    static class Philosoraptor
    {
        public static void Init()
        {
            // cardName is the short internal name and also the stem of all three texture file
            // names below, so renaming it means renaming those files too.
            string cardName = "Philo";
            string cardNameComplete = "Philosoraptor";
            string Excl = null;
            int cardAtk = 1;
            int cardCost = 3;
            string cardDesc = "The pensive Philosoraptor, always asking the questions none dare to voice aloud.";
            int cardHP = 0;
            int cardBlood = 5;
            int cardBone = 0;
            int cardDeath = 1;
            Texture2D tex = Tools.LoadTexture("Sauria_Philo.png");
            Texture2D GBCtex = Tools.LoadTexture("Sauria_Philo_emission.png");
            Texture2D pixelTex = Tools.LoadTexture("Sauria_PhiloP.png");
            List<CardMetaCategory> meta = new List<CardMetaCategory>()
            { CardMetaCategory.Rare
            };
            List<Ability> abis = new List<Ability>()
            {
                Ability.Submerge,
                DeckDrain.ability
            };
            List<SpecialTriggeredAbility> spAbis = new List<SpecialTriggeredAbility>()
            {
                Raptor.ability,
                Philo.ability
            };
            List<CardAppearanceBehaviour.Appearance> apps = new List<CardAppearanceBehaviour.Appearance>()
            {
                CardAppearanceBehaviour.Appearance.GoldEmission
            };
            List<Tribe> tribes = new List<Tribe>()
            {
                Tribe.Reptile,
                Tribe.Bird
            };
            // The argument list is positional, so the order must match SimpleCardPrep's parameters
            // exactly. Appearances go in the slot after the pixel texture, then tribes, then three
            // unused slots, then Excl and cardDeath. Swapping two int locals would compile
            // silently and give the card the wrong stats.
            CardInfo philo = CardExtensions.SetOnePerDeck(SigilSetupUtility.SimpleCardPrep(cardName, cardNameComplete, cardAtk, cardCost, meta, cardDesc, cardHP, cardBlood, cardBone, abis, tex, GBCtex, pixelTex, apps, tribes, null, null, null, Excl, cardDeath, null, spAbis), true);
            // "Sauria" is the mod prefix this card is registered under. Every card in this set
            // uses the same prefix, so changing it here alone would split this card from the
            // others.
            CardManager.Add("Sauria", philo);
        }
    }
}
