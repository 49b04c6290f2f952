/*
 * Defines two linked cards in one Init. The Hom card is built with SimpleCardPrep, tagged for the
 * theropod pool and passed to ACard. The Hom2 card it evolves into is built with SimpleCard. Hom2
 * reuses Hom's display name, description, portrait, costs and tribes, but gets its own stats,
 * textures and sigils, plus a special ability and two appearances.
 */
using System.Collections.Generic;
using InscryptionAPI.Card;
using InscryptionAPI.Guid;
using DiskCardGame;
using InscryptionAPI.Dialogue;
using Pixelplacement;
using NevernamedsSigils;
using UnityEngine;

namespace SauriaCards
{
    /// <summary>
    /// Handles everything for the Homalocephale card.
    /// </summary>
    static class Homalocephale
    {
        /// <summary>
        /// Initializes and adds the card.
        /// </summary>
        public static void Init()
        {
            string name = "Hom";
            string displayedname = "Homalocephale";
            string defaultEvolutionName = null;
            int attack = 0;
            // 0 attack and 1 health on the base form. Hom2 is given 1 and 4 as literals in its
            // SimpleCard call below.
            int health = 1;
            string description = "What an adorable Homalocephale. Alas, a grim fate awaits this poor creature. Will your heart sink when you hear its cries?";
            int bloodCost = 1;
            int bonesCost = 0;
            int energyCost = 0;
            int evolveTurns = 1;
            Texture2D texture = SauriaCardsMain.Tools.LoadTexture("Sauria_Hom.png");
            Texture2D emTex = SauriaCardsMain.Tools.LoadTexture("Sauria_Hom_emission.png");
            Texture2D portrait = SauriaCardsMain.Tools.LoadTexture("Sauria_HomP.png");
            List<CardMetaCategory> metaCategories = new List<CardMetaCategory>() { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };
            List<Ability> abilities = new List<Ability>() { Crunchy.ability, TriflingSacrifice.ability };
            List<SpecialTriggeredAbility> specialAbilities = null;
            List<Tribe> tribes = new List<Tribe>() { Tribe.Reptile };
            List<Trait> traits = null;
            string tailName = null;
            // The alt_name Hom2 defined further down, with the Sauria_ prefix, which links the two
            // cards this method creates.
            string evolveName = "Sauria_Hom2";
            string iceCubeName = null;

            List<CardAppearanceBehaviour.Appearance> appearances = null;

            CardInfo card = SauriaSigils.SigilSetupUtility.SimpleCardPrep(name, displayedname, attack, health, metaCategories, description, bloodCost, bonesCost, energyCost, abilities, texture, emTex, portrait, appearances, tribes, traits, tailName, evolveName, defaultEvolutionName, evolveTurns, iceCubeName, specialAbilities, SpecialStatIcon.None);
            card.SetExtendedProperty("Sauria_TheropodPool", "true");
            SauriaSigils.SigilSetupUtility.ACard(card);

            string alt_name = "Hom2";
            Texture2D alt_texture = SauriaCardsMain.Tools.LoadTexture("Sauria_Hom2.png");
            Texture2D alt_emTex = SauriaCardsMain.Tools.LoadTexture("Sauria_Hom2_emission.png");
            // Three sigils: two from NevernamedsSigils plus the built-in DebuffImmune. None of
            // them carries over from Hom.
            List<Ability> alt_abilities = new List<Ability> { Sentriple.ability, SplashDamage.ability, Ability.DebuffImmune };
            // Homo.ability is read from SauriaCardsSpec at this point. Whatever assigns it must
            // run before Init, or the list holds the enum's default value.
            List<SpecialTriggeredAbility> alt_specialAbilities = new List<SpecialTriggeredAbility> { SauriaCardsSpec.Homo.ability };
            // Combines the built-in GoldEmission appearance with the Red appearance from
            // SauriaSigils.RedEmApp.
            List<CardAppearanceBehaviour.Appearance> alt_appearances = new List<CardAppearanceBehaviour.Appearance>() { CardAppearanceBehaviour.Appearance.GoldEmission, SauriaSigils.RedEmApp.Red };

            // Hom lists ChoiceNode and TraderOffer, but Hom2 passes null for both meta categories
            // and evolveName. It reuses the base portrait rather than loading its own.
            SauriaSigils.SigilSetupUtility.SimpleCard(alt_name, displayedname, 1, 4, null, description, bloodCost, bonesCost, energyCost, alt_abilities, alt_texture, alt_emTex, portrait, alt_appearances, tribes, traits, tailName, null, defaultEvolutionName, evolveTurns, iceCubeName, alt_specialAbilities, SpecialStatIcon.None);

        }
    }
}
