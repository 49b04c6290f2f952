/*
 * Defines the Goj3 card, its alternate Goj4 form, and the Goj special behaviour that both carry.
 * Goj3 and Goj4 each store the other's name under the CustomTransformerTransformation key, and
 * both list TransformerCustom, so the two names point at each other. Goj.Init must run before
 * Godzilla.Init, because the card lists read Goj.ability when they are built. On every fixed
 * update, Goj either calls Destroy when an achievement flag is already set, or unlocks that
 * achievement and plays a dialogue line.
 */
using System.Collections.Generic;
using InscryptionAPI.Card;
using InscryptionAPI.Guid;
using DiskCardGame;
using InscryptionAPI.Dialogue;
using Pixelplacement;
using NevernamedsSigils;
using SauriaCardsSpec;
using UnityEngine;

namespace SauriaRareCards
{
    static class Godzilla
    {
        public static void Init()
        {
            string name = "Goj3";
            string displayedname = "Godzilla";
            string defaultEvolutionName = null;
            int attack = 4;
            // Health 54 against attack 4. Goj4 is built from these same two values.
            int health = 54;
            string description = "The legendary King of the Monsters. It will take more than claws and fangs to take it down.";
            int bloodCost = 4;
            int bonesCost = 0;
            int energyCost = 0;
            int evolveTurns = 1;
            Texture2D texture = SauriaCardsMain.Tools.LoadTexture("Sauria_Goj3.png");
            Texture2D emTex = SauriaCardsMain.Tools.LoadTexture("Sauria_Goj3_emission.png");
            Texture2D portrait = SauriaCardsMain.Tools.LoadTexture("Sauria_Goj3P.png");
            // Neither form lists a meta category. Goj3 is named as the evolveName of Goj2 in
            // Godzillasaurus.
            List<CardMetaCategory> metaCategories = null;
            List<Ability> abilities = new List<Ability>() { Ability.Submerge, Giant.ability, TransformerCustom.ability };
            // Reads the static field that Goj.Init assigns further down this file.
            List<SpecialTriggeredAbility> specialAbilities = new List<SpecialTriggeredAbility>() { Goj.ability };
            List<Tribe> tribes = new List<Tribe>() { Tribe.Reptile };
            List<Trait> traits = null;
            string tailName = null;
            string evolveName = null;
            string iceCubeName = null;

            List<CardAppearanceBehaviour.Appearance> appearances = new List<CardAppearanceBehaviour.Appearance>() { CardAppearanceBehaviour.Appearance.GoldEmission};

            // Goj3 stores Sauria_Goj4 as its transformer target.
            SauriaSigils.SigilSetupUtility.ACard(SauriaSigils.SigilSetupUtility.SimpleCardPrep(name, displayedname, attack, health, metaCategories, description, bloodCost, bonesCost, energyCost, abilities, texture, emTex, portrait, appearances, tribes, traits, tailName, evolveName, defaultEvolutionName, evolveTurns, iceCubeName, specialAbilities, SpecialStatIcon.None).SetExtendedProperty("CustomTransformerTransformation", "Sauria_Goj4"));

            string goj4_name = "Goj4";
            // The same first three sigils as Goj3, in the same order, plus PinnacleStrike and
            // SplashDamage.
            List<Ability> goj4_abilities = new List<Ability> { Ability.Submerge, Giant.ability, TransformerCustom.ability, PinnacleStrike.ability, SplashDamage.ability };
            // Only the emission texture is reloaded. The main texture and portrait are reused from
            // Goj3.
            Texture2D goj4_emTex = SauriaCardsMain.Tools.LoadTexture("Sauria_Goj4_emission.png");
            // Adds GoldenPelt on top of the GoldEmission that Goj3 has.
            List<CardAppearanceBehaviour.Appearance> goj4_appearances = new List<CardAppearanceBehaviour.Appearance>() { CardAppearanceBehaviour.Appearance.GoldEmission, CardAppearanceBehaviour.Appearance.GoldenPelt };

            // Reuses stats, costs, tribes and the same specialAbilities list, so the Goj behaviour
            // is attached to both forms. Goj4 points back to Sauria_Goj3, closing the pair.
            SauriaSigils.SigilSetupUtility.ACard(SauriaSigils.SigilSetupUtility.SimpleCardPrep(goj4_name, displayedname, attack, health, metaCategories, description, bloodCost, bonesCost, energyCost, goj4_abilities, texture, goj4_emTex, portrait, goj4_appearances, tribes, traits, tailName, evolveName, defaultEvolutionName, evolveTurns, iceCubeName, specialAbilities, SpecialStatIcon.None).SetExtendedProperty("CustomTransformerTransformation", "Sauria_Goj3"));
        }
    }
}

namespace SauriaCardsSpec
{
    /// <summary>
    /// Special behaviour attached to Goj3 and Goj4 through their specialAbilities list. Once the
    /// achievement flag is set it calls Destroy; until then, each fixed update on a player card
    /// that passes CheckReal unlocks the achievement and plays the SauriaGojLearned dialogue.
    /// </summary>
    public class Goj : SpecialCardBehaviour
    {
        /// <summary>
        /// Assigned in Init. Until then it holds the enum's default value.
        /// </summary>
        public static SpecialTriggeredAbility ability;

        public static void Init()
        {
            // Registers this type under the Sauria/Goj pair and keeps the returned Id. The
            // SauriaGojLearned event is generated in the same step so it exists before
            // ManagedFixedUpdate plays it.
            ability = SpecialTriggeredAbilityManager.Add("Sauria", "Goj", typeof(Goj)).Id;
            SauriaSigils.DialogueEventGenerator.GenerateEvent("SauriaGojLearned", new List<CustomLine> { "It's... It's Godzilla!!!" }, null);
        }

        public override void ManagedFixedUpdate()
        {
            // Checked on every fixed update. Once the achievement flag is set, this branch is
            // taken instead of repeating the unlock and dialogue, as long as the card really
            // carries the Goj ability.
            if (SauriaSigilsAch.AchievementsSaveMain.Godzilla && base.PlayableCard.HasSpecialAbility(ability))
            {
                // Destroy is called here instead of unlocking again.
                base.Destroy();
            }
            else if (SauriaSigils.Util.CheckReal(base.PlayableCard, true, false) && !base.PlayableCard.OpponentCard)
            {
                // Reached only while the flag is unset, for a card that passes CheckReal with true
                // and false and that belongs to the player rather than the opponent.
                SauriaSigilsAch.AchievementsMain.Unlocked(SauriaSigilsAch.AchievementsSaveMain.Godzilla, SauriaSigilsAch.AchievementsMain.Godzilla);
                // The dialogue coroutine is started on the card itself, with 0.5 passed as the
                // second argument of PlayDialogueEvent.
                base.PlayableCard.StartCoroutine(SauriaSigils.DialogueEventGenerator.PlayDialogueEvent("SauriaGojLearned", 0.5f));
            }
            // The base update runs on every path, including after Destroy.
            base.ManagedFixedUpdate();
        }
    }
}
