/*
 * Registers the Cearadactylus card. Init fills locals with its stats, textures, categories, sigils
 * and tribe, and SimpleCardPrep builds a CardInfo from them. That CardInfo is then tagged with the
 * Sauria_Ptero extended property, and only after that is it passed to ACard.
 */
using SauriaSigils;
using static DiskCardGame.CardMetaCategory;
using UnityEngine;
using System.Collections.Generic;
using DiskCardGame;
using SauriaCardsMain;
using NevernamedsSigils;
using AllTheSigils;
using SauriaCardsSpec;
using InscryptionAPI.Card;

namespace SauriaCards
{
    internal static class Cearadactylus
    {
        public static void Init() {
            // The texture files below are named from this string after the Sauria_ prefix, such as
            // Sauria_Ceara.png and Sauria_Ceara_emission.png.
            string name = "Ceara";
            string displayName = "Cearadactylus";
            string defaultEvolutionName = null;
            int pwr = 1;
            int hlth = 3;
            string desc = "Too busy fretting over its meals, Cearadactylus does not make for a great fighter.";
            int bloodPrice = 0;
            // The card costs 5 bones, with no blood or energy.
            int bonePrice = 5;
            int energyPrice = 0;
            int evolveTurns = 1;
            var portrait = Tools.LoadTexture("Sauria_Ceara.png");
            var portraitE = Tools.LoadTexture("Sauria_Ceara_emission.png");
            var PP = Tools.LoadTexture("Sauria_CearaP.png");
            List<CardMetaCategory> meta = new() { ChoiceNode, TraderOffer };
            // PartingFish.ability is listed twice, so the list holds four entries for three
            // distinct sigils, including the base game's BlastMine.
            List<Ability> abilities = new() { NevernamedsSigils.Waterbird.ability, Ability.BlastMine, PartingFish.ability, PartingFish.ability };
            List<SpecialTriggeredAbility> SSAbilities = null;
            List<Tribe> tribes = new() { Tribe.Reptile };
            List<Trait> traits = null;

            string tailName = null;
            string evolveName = null;
            string iceCubeName = null;
            List<CardAppearanceBehaviour.Appearance> appearanceBehaviours = null;
            CardInfo c = SigilSetupUtility.SimpleCardPrep(name, displayName, pwr, hlth, meta, desc, bloodPrice, bonePrice, energyPrice, abilities, portrait, portraitE, PP, appearanceBehaviours, tribes, traits, tailName, evolveName, defaultEvolutionName, evolveTurns, iceCubeName, SSAbilities);
            // The return value is dropped with _. The property is stored on c itself, which ACard
            // then receives.
            _ = c.SetExtendedProperty("Sauria_Ptero", "true");
            SigilSetupUtility.ACard(c);
        }
    }
}
