/*
 * Registers Compstegnathus through SimpleCard in one call, in the SauriaRareCards namespace. It
 * differs from the other cards by having no meta categories, a special triggered ability and a
 * dimmed portrait appearance.
 */
using SauriaSigils;
using static DiskCardGame.CardMetaCategory;
using UnityEngine;
using System.Collections.Generic;
using DiskCardGame;
using SauriaCardsMain;
using SauriaCardsSpec;

namespace SauriaRareCards
{
    internal static class Compstegnathus
    {
        public static void Init() {
            string name = "Compsteg";
            string displayName = "Compstegnathus";
            string defaultEvolutionName = null;
            int pwr = 1;
            int hlth = 3;
            string desc = "Compstegnathus, a deformed beast bred for nefarious deeds. I do not enjoy looking at it.";
            // 1 power and 3 health for one blood, with no bone or energy cost.
            int bloodPrice = 1;
            int bonePrice = 0;
            int energyPrice = 0;
            int evolveTurns = 1;
            var portrait = Tools.LoadTexture("Sauria_Compsteg.png");
            var portraitE = Tools.LoadTexture("Sauria_Compsteg_emission.png");
            var PP = Tools.LoadTexture("Sauria_CompstegP.png");
            //we dont want this card to appear in card pool gen, so I suppress the metadata for it
            List<CardMetaCategory> meta = null;
            // Besides the StickyTongue and Wounding sigils, Comp.ability goes in the separate
            // special triggered ability list on the next line.
            List<Ability> abilities = new() { StickyTongue.ability, Wounding.ability };
            // This is the only card here whose SSAbilities list is not null.
            List<SpecialTriggeredAbility> SSAbilities = new() { Comp.ability };
            List<Tribe> tribes = new() { Tribe.Reptile };
            List<Trait> traits = null;

            string tailName = null;
            string evolveName = null;
            string iceCubeName = null;
            // DimmedPortrait is the only appearance behaviour set by any card here, since every
            // other card passes null.
            List<CardAppearanceBehaviour.Appearance> appearanceBehaviours = new() { CardAppearanceBehaviour.Appearance.DimmedPortrait };
            // Because meta is null, SimpleCard gets no categories, while the Reptile tribe is
            // still set.
            SigilSetupUtility.SimpleCard(name, displayName, pwr, hlth, meta, desc, bloodPrice, bonePrice, energyPrice, abilities, portrait, portraitE, PP, appearanceBehaviours, tribes, traits, tailName, evolveName, defaultEvolutionName, evolveTurns, iceCubeName, SSAbilities);

        }
    }
}
