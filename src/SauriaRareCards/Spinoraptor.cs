/*
 * Builds and registers the rare Spinoraptor card, a 2/3 costing two blood, through SimpleCardPrep
 * and ACard. It has four sigils, the Raptor special ability, an alternate-portrait appearance and
 * a fisher override.
 */
using System.Collections.Generic;
using AllTheSigils;
using DiskCardGame;
using InscryptionAPI.Card;
using SauriaCardsMain;
using SauriaCardsSpec;
using SauriaSigils;
using UnityEngine;

namespace SauriaRareCards
{
    internal static class Spinoraptor
    {
        public static void Init()
        {
            //Meta
            string saurialanguage = "Spinor";
            string englishname = "Spinoraptor";
            string pixelpath = null;
            int attack = 2;
            int health = 3;
            string description = "An abomination born of science, Spinoraptor is an adept fisher and hunter.";
            int bloodcost = 2;
            int bonecost = 0;
            int energycost = 0;
            int evolveTurns = 1;
            Texture2D portrait = Tools.LoadTexture("Sauria_Spinor.png");
            Texture2D emission = Tools.LoadTexture("Sauria_Spinor_emission.png");
            Texture2D pixelPortrait = Tools.LoadTexture("Sauria_SpinorP.png");

            List<Ability> Abilities = new List<Ability>()
            {
                Ability.BellRinger,
                void_BonePicker.ability,
                FisherStrike.ability,
                NevernamedsSigils.Diver.ability
            };

            // Raptor is passed in through the talkingAbility parameter, the same way Velocipastor
            // passes it.
            List<SpecialTriggeredAbility> specialAbilities = new List<SpecialTriggeredAbility>
            {
                Raptor.ability
            };

            List<Tribe> Tribes = new List<Tribe> { Tribe.Reptile, Tribe.Bird };

            // Uses the AltPortrait appearance, but unlike Velocipastor no alternatePortraitTex is
            // passed.
            List<CardAppearanceBehaviour.Appearance> appearances = new List<CardAppearanceBehaviour.Appearance>
            {
                CardAppearanceBehaviour.Appearance.AltPortrait
            };

            // Null is passed for the categories where the common cards pass ChoiceNode and
            // TraderOffer, and no pool tag is set.
            CardInfo spinoraptor = SigilSetupUtility.SimpleCardPrep(saurialanguage, englishname, attack, health, null, description, bloodcost, bonecost, energycost, Abilities, portrait, emission, pixelPortrait, appearances, Tribes, abCost: evolveTurns, talkingAbility: specialAbilities);
            // SauriaFisherOverride is the key MarineShuffle and PartingFish read in CardToDraw, so
            // either sigil on this card would make Sauria_Mawsonia2 instead of Sauria_Ceratodus.
            CardExtensions.SetExtendedProperty(spinoraptor, "SauriaFisherOverride", "Sauria_Mawsonia2");
            SigilSetupUtility.ACard(spinoraptor);
        }
    }
}
